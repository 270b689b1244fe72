/*
 * Builds the built-in list of individual and relay swimming events, merges it with the events
 * added to the current meet, and filters it into the list the UI shows. The full list and the
 * shown list live in shared Program.MeetManager state. Event keys are plain strings such as
 * 4X100RFRM (members, X, leg length, R, stroke code, gender code) or 200FRM, and several helpers
 * read them back by the position of X and R. Other helpers map stroke and gender labels to codes,
 * derive the pool's lap unit, create custom events, build masters categories, deep-copy meet
 * objects, search heat lanes in a tree list, load meet XML files and format millisecond times.
 * createEvent checks duplicates against the catalogue that getAllEventList stores, so that method
 * must have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using SyneLin.DataModel.Meet;
using SyneLin.ViewModel;
using SyneLin.TranslateResources;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

namespace SyneLin.DataModel
{
    /// <summary>
    /// Swim manager class for all organized data
    /// </summary>
    public static class csSwimManager
    {
        #region Event consts
        /// <summary>
        /// Freestyle
        /// </summary>
        public const string CONST_FREESTYLE = "FREESTYLE";

        /// <summary>
        /// back
        /// </summary>
        public const string CONST_BACKSTROKE = "BACKSTROKE";

        /// <summary>
        /// breast
        /// </summary>
        public const string CONST_BREASTSTROKE = "BREASTSTROKE";

        /// <summary>
        /// butter
        /// </summary>
        public const string CONST_BUTTERFLY = "BUTTERFLY";

        /// <summary>
        /// Medley
        /// </summary>
        public const string CONST_MEDLEY = "MEDLEY";

        /// <summary>
        /// Race event
        /// </summary>
        public const string CONST_RACE = "RACE";

        /// <summary>
        /// Start
        /// </summary>
        public const string CONST_START = "START";

        /// <summary>
        /// Relay
        /// </summary>
        public const string CONST_RELAY = "RELAY";

        /// <summary>
        /// Short length
        /// </summary>
        public const int SHORT_POOL = 25;

        /// <summary>
        /// Long length
        /// </summary>
        public const int LONG_POOL = 50;

        /// <summary>
        /// 25
        /// </summary>
        public const string CONST_25 = "25";

        /// <summary>
        /// 50
        /// </summary>
        public const string CONST_50 = "50";

        /// <summary>
        /// 100
        /// </summary>
        public const string CONST_100 = "100";

        /// <summary>
        /// 150
        /// </summary>
        public const string CONST_150 = "150";

        /// <summary>
        /// 200
        /// </summary>
        public const string CONST_200 = "200";

        /// <summary>
        /// 250
        /// </summary>
        public const string CONST_250 = "250";

        /// <summary>
        /// 300
        /// </summary>
        public const string CONST_300 = "300";

        /// <summary>
        /// 400
        /// </summary>
        public const string CONST_400 = "400";

        /// <summary>
        /// 500
        /// </summary>
        public const string CONST_500 = "500";

        /// <summary>
        /// 800
        /// </summary>
        public const string CONST_800 = "800";

        /// <summary>
        /// 1000
        /// </summary>
        public const string CONST_1000 = "1000";

        /// <summary>
        /// 1500
        /// </summary>
        public const string CONST_1500 = "1500";

        /// <summary>
        /// 1650
        /// </summary>
        public const string CONST_1650 = "1650";

        /// <summary>
        /// 2000
        /// </summary>
        public const string CONST_2000 = "2000";

        /// <summary>
        /// 3000
        /// </summary>
        public const string CONST_3000 = "3000";

        /// <summary>
        /// 5000
        /// </summary>
        public const string CONST_5000 = "5000";

        /// <summary>
        /// 10000
        /// </summary>
        public const string CONST_10000 = "10000";

        /// <summary>
        /// false value
        /// </summary>
        public const string FALSE = "FALSE";

        /// <summary>
        /// true value
        /// </summary>
        public const string TRUE = "TRUE";

        /// <summary>
        /// plus
        /// </summary>
        public const string CONST_PLUS = "+";

        /// <summary>
        /// Relay -1 value
        /// </summary>
        public const int CONST_RELAY_VALUE = -1;

        /// <summary>
        /// 1200
        /// </summary>
        public const string CONST_1200 = "1200";

        /// <summary>
        /// 1600
        /// </summary>
        public const string CONST_1600 = "1600";

        /// <summary>
        /// 600
        /// </summary>
        public const string CONST_600 = "600";

        /// <summary>
        /// 4X25
        /// </summary>
        public const string CONST_4X25 = "4X25";

        /// <summary>
        /// 4X50
        /// </summary>
        public const string CONST_4X50 = "4X50";

        /// <summary>
        /// 4X100
        /// </summary>
        public const string CONST_4X100 = "4X100";

        /// <summary>
        /// 4X200
        /// </summary>
        public const string CONST_4X200 = "4X200";

        /// <summary>
        /// 6X50
        /// </summary>
        public const string CONST_6X50 = "6X50";

        /// <summary>
        /// 6X100
        /// </summary>
        public const string CONST_6X100 = "6X100";

        /// <summary>
        /// 6X200
        /// </summary>
        public const string CONST_6X200 = "6X200";

        /// <summary>
        ///  8X50
        /// </summary>
        public const string CONST_8X50 = "8X50";

        /// <summary>
        /// 8X100
        /// </summary>
        public const string CONST_8X100 = "8X100";

        /// <summary>
        /// 8X200
        /// </summary>
        public const string CONST_8X200 = "8X200";

        /// <summary>
        /// Constant male
        /// </summary>
        public const string CONST_MALE = "M";

        /// <summary>
        /// Constant female
        /// </summary>
        public const string CONST_FEMALE = "F";

        /// <summary>
        /// Constant mixed
        /// </summary>
        public const string CONST_MIXED = "X";

        /// <summary>
        /// By constant "X"
        /// </summary>
        public const string CONST_BY = "X";

        /// <summary>
        /// Constant "R" in relays
        /// </summary>
        public const string CONST_R = "R";

        /// <summary>
        /// Standard seeding consts
        /// </summary>
        public const int CONST_SEED_STANDARD = 3;
        /// <summary>
        /// 4-8-15 and step seeding consts
        /// </summary>
        public const int CONST_SEED_4_8_15 = 2;
        /// <summary>
        /// Num semis for USA consts def
        /// </summary>
        public const int CONST_NUM_SEMIS = 2;

        /// <summary>
        /// Constant heat no started
        /// </summary>
        public const string HEAT_NOT_STARTED = "HEAT_NOT_STARTED";

        /// <summary>
        /// Constant heat started
        /// </summary>
        public const string HEAT_STARTED = "HEAT_STARTED";

        /// <summary>
        /// Constant heat is finished
        /// </summary>
        public const string HEAT_FINISHED = "HEAT_FINISHED";

        /// <summary>
        /// Heat is official
        /// </summary>
        public const string HEAT_OFFICIAL = "HEAT_OFFICIAL";

        /// <summary>
        /// Right side
        /// </summary>
        public const string RIGHT_SIDE = "RIGHT";

        /// <summary>
        /// Left side pools
        /// </summary>
        public const string LEFT_SIDE = "LEFT";

        /// <summary>
        /// Back short
        /// </summary>
        public const string BACK_SHORT = "BK";

        /// <summary>
        /// Free short
        /// </summary>
        public const string FREE_SHORT = "FR";

        /// <summary>
        /// Breast short
        /// </summary>
        public const string BREAST_SHORT = "BR";

        /// <summary>
        /// Fly short
        /// </summary>
        public const string FLY_SHORT = "BU";

        /// <summary>
        /// Medley short
        /// </summary>
        public const string MEDLEY_SHORT = "ME";

        /// <summary>
        /// Lap distance 50
        /// </summary>
        public const int LAP_DISTANCE_50 = 50;

        /// <summary>
        /// Lap distance 100
        /// </summary>
        public const int LAP_DISTANCE_100 = 100;

        /// <summary>
        /// Max number lanes management logic
        /// </summary>
        public const int MAX_LANES = 10;
        #endregion Event consts

        #region Laps Consts
        /// <summary>
        /// 50
        /// </summary>
        public const string LAP_50 = CONST_50;

        /// <summary>
        /// 100
        /// </summary>
        public const string LAP_100 = "100";

        /// <summary>
        /// 150
        /// </summary>
        public const string LAP_150 = "150";

        /// <summary>
        /// 200
        /// </summary>
        public const string LAP_200 = "200";

        /// <summary>
        /// 250
        /// </summary>
        public const string LAP_250 = "250";

        /// <summary>
        /// 300
        /// </summary>
        public const string LAP_300 = "300";

        /// <summary>
        /// 350
        /// </summary>
        public const string LAP_350 = "350";

        /// <summary>
        /// 400
        /// </summary>
        public const string LAP_400 = "400";

        /// <summary>
        /// 450
        /// </summary>
        public const string LAP_450 = "450";

        /// <summary>
        /// 500
        /// </summary>
        public const string LAP_500 = "500";

        /// <summary>
        /// 550
        /// </summary>
        public const string LAP_550 = "550";

        /// <summary>
        /// 600
        /// </summary>
        public const string LAP_600 = "600";

        /// <summary>
        /// 650
        /// </summary>
        public const string LAP_650 = "650";

        /// <summary>
        /// 700
        /// </summary>
        public const string LAP_700 = "700";

        /// <summary>
        /// 750
        /// </summary>
        public const string LAP_750 = "750";

        /// <summary>
        /// 800
        /// </summary>
        public const string LAP_800 = "800";

        /// <summary>
        /// 850
        /// </summary>
        public const string LAP_850 = "850";

        /// <summary>
        /// 900
        /// </summary>
        public const string LAP_900 = "900";

        /// <summary>
        /// 950
        /// </summary>
        public const string LAP_950 = "950";

        /// <summary>
        /// 1000
        /// </summary>
        public const string LAP_1000 = "1000";

        /// <summary>
        /// 1050
        /// </summary>
        public const string LAP_1050 = "1050";

        /// <summary>
        /// 1100
        /// </summary>
        public const string LAP_1100 = "1100";

        /// <summary>
        /// 1150
        /// </summary>
        public const string LAP_1150 = "1150";

        /// <summary>
        /// 1200
        /// </summary>
        public const string LAP_1200 = "1200";

        /// <summary>
        /// 1250
        /// </summary>
        public const string LAP_1250 = "1250";

        /// <summary>
        /// 1300
        /// </summary>
        public const string LAP_1300 = "1300";

        /// <summary>
        /// 1350
        /// </summary>
        public const string LAP_1350 = "1350";

        /// <summary>
        /// 1400
        /// </summary>
        public const string LAP_1400 = "1400";

        /// <summary>
        /// 1450
        /// </summary>
        public const string LAP_1450 = "1450";

        /// <summary>
        /// 1500
        /// </summary>
        public const string LAP_1500 = "1500";

        #endregion Laps Consts

        #region Const Places
        /// <summary>
        /// First place
        /// </summary>
        public const string FIRST = "1";

        /// <summary>
        /// Second place
        /// </summary>
        public const string SECOND = "2";

        /// <summary>
        /// Third place
        /// </summary>
        public const string THIRD = "3";

        /// <summary>
        /// Qualified sign Q
        /// </summary>
        public const string QUALIFIED = "Q";

        /// <summary>
        /// Pending result
        /// </summary>
        public const string PENDING = "?";

        /// <summary>
        /// Reserve result
        /// </summary>
        public const string RESERVE = "R";
        #endregion Const Places

        #region Chars
        /// <summary>
        /// Constant METERS for append at the end of Laps meet events string
        /// </summary>
        public const string METERS = "m";

        /// <summary>
        /// Constant YARDS for append at the end of Laps meet events string
        /// </summary>
        public const string YARDS = "y";

        /// <summary>
        /// Hours sign
        /// </summary>
        public const string HOURS = "h ";

        /// <summary>
        /// minutes sign
        /// </summary>
        public const string MINUTES = " min";
        #endregion Chars

        #region medals
        /// <summary>
        /// Gold medal
        /// </summary>
        public const string GOLD = FIRST;

        /// <summary>
        /// Silver medal
        /// </summary>
        public const string SILVER = SECOND;

        /// <summary>
        /// Bronze medal
        /// </summary>
        public const string BRONZE = THIRD;
        #endregion medals

        #region Conversion
        /// <summary>
        /// Conversion 50m auto to manual
        /// </summary>
        public const int conversionManualAuto50m = 290;

        /// <summary>
        /// Conversion 25m?y auto to manual
        /// </summary>
        public const int conversionManualAuto = 190;
        #endregion Conversion

        #region Pools
        /// <summary>
        /// Short course meters
        /// </summary>
        public const string SCM = "25m";

        /// <summary>
        /// Short course yards
        /// </summary>
        public const string SCY = "25y";

        /// <summary>
        /// Long course meters
        /// </summary>
        public const string LCM = "50m";
        #endregion Pools

        #region UI sizes
        /// <summary>
        /// Top of edit entries
        /// </summary>
        public const int TOP_EDIT_ENTRIES = 2;

        /// <summary>
        /// Height of entries group
        /// </summary>
        public const int HEIGHT_GROUP_ENTRIES = 570;

        /// <summary>
        /// Height of entries grid
        /// </summary>
        public const int HEIGHT_GRID_ENTRIES = 480;

        /// <summary>
        /// Category name column width
        /// </summary>
        public const int CATEGORY_COL_NAME_W = 99;

        /// <summary>
        /// Category gender column width
        /// </summary>
        public const int CATEGORY_COL_GENDER_W = 61;

        /// <summary>
        /// Category type column width
        /// </summary>
        public const int CATEGORY_COL_TYPE_W = 107;

        /// <summary>
        /// Category from column width
        /// </summary>
        public const int CATEGORY_COL_FROM_W = 43;

        /// <summary>
        /// Category to column width
        /// </summary>
        public const int CATEGORY_COL_TO_W = 72;

        /// <summary>
        /// Height of pool data
        /// </summary>
        public const int HEIGHT_POOL_DATA = 245;
        #endregion UI sizes

        #region Finals
        /// <summary>
        /// Final A
        /// </summary>
        public const string FINAL_A = "FINAL A";

        /// <summary>
        /// Final B
        /// </summary>
        public const string FINAL_B = "FINAL B";

        /// <summary>
        /// Final C
        /// </summary>
        public const string FINAL_C = "FINAL C";

        /// <summary>
        /// Final D
        /// </summary>
        public const string FINAL_D = "FINAL D";

        /// <summary>
        /// Short A
        /// </summary>
        public const string SHORT_A = "A";

        /// <summary>
        /// Short B
        /// </summary>
        public const string SHORT_B = "B";

        /// <summary>
        /// Short C
        /// </summary>
        public const string SHORT_C = "C";

        /// <summary>
        /// Short D
        /// </summary>
        public const string SHORT_D = "D";

        /// <summary>
        /// Final sign
        /// </summary>
        public const string FINAL_SIGN = "F";

        /// <summary>
        /// Semis sign
        /// </summary>
        public const string SEMIS_SIGN = "S";

        /// <summary>
        /// Prelims sign
        /// </summary>
        public const string PRELIMS_SIGN = "P";

        /// <summary>
        /// Disqualified sign
        /// </summary>
        public const string DSQ_SIGN = "Q";

        /// <summary>
        /// Timed sign
        /// </summary>
        public const string TIMED_SIGN = "T";

        /// <summary>
        /// Final
        /// </summary>
        public const string FINAL = "FINAL";

        /// <summary>
        /// Semis
        /// </summary>
        public const string SEMIS = "SEMIS";

        /// <summary>
        /// Swim off
        /// </summary>
        public const string SWIM_OFF = "SWIM OFF";

        /// <summary>
        /// Prelim
        /// </summary>
        public const string PRELIM = "PRELIM";

        /// <summary>
        /// Timed event
        /// </summary>
        public const string TIMED_EVENT = "TIMED EVENT";

        /// <summary>
        /// Slower heats
        /// </summary>
        public const string SLOWERHEATS = "SLOWER HEATS";

        /// <summary>
        /// Fastest heat
        /// </summary>
        public const string FASTESTHEAT = "FASTEST HEAT";

        /// <summary>
        /// Final A number
        /// </summary>
        public const int FINAL_INT_A = 1;

        /// <summary>
        /// Final B number
        /// </summary>
        public const int FINAL_INT_B = 2;

        /// <summary>
        /// Final C number
        /// </summary>
        public const int FINAL_INT_C = 3;

        /// <summary>
        /// Final D number
        /// </summary>
        public const int FINAL_INT_D = 4;
        #endregion Finals

        #region Lanes
        /// <summary>
        /// Lane 0
        /// </summary>
        public const string lane_0 = "0";

        /// <summary>
        /// Lane 1
        /// </summary>
        public const string lane_1 = "1";

        /// <summary>
        /// Lane 2
        /// </summary>
        public const string lane_2 = "2";

        /// <summary>
        /// Lane 3
        /// </summary>
        public const string lane_3 = "3";

        /// <summary>
        /// Lane 4
        /// </summary>
        public const string lane_4 = "4";

        /// <summary>
        /// Lane 5
        /// </summary>
        public const string lane_5 = "5";

        /// <summary>
        /// Lane 6
        /// </summary>
        public const string lane_6 = "6";

        /// <summary>
        /// Lane 7
        /// </summary>
        public const string lane_7 = "7";

        /// <summary>
        /// Lane 8
        /// </summary>
        public const string lane_8 = "8";

        /// <summary>
        /// Lane 9
        /// </summary>
        public const string lane_9 = "9";

        /// <summary>
        /// Lane 10
        /// </summary>
        public const string lane_10 = "10";
        #endregion Lanes

        #region Const enum Pool
        /// <summary>
        /// Is Relay Event?
        /// </summary>
        /// <param name="eventkey"></param>
        ///<param name="fromReports">From Reports?</param>
        /// <returns></returns>
        public static int isRelay(string eventkey, bool fromReports = false)
        {
            // Returns 1 when the key starts with a member count from 4 to 10 followed by X, as in
            // 4X100RFRM, and CONST_RELAY_VALUE (-1) otherwise, so callers test the sign rather
            // than a bool. Only counts 4 to 10 are tried, so a key starting 2X or 3X does not
            // count, and the test is case-sensitive, so a lowercase 4x prefix does not count
            // either.
            for (int i = 4; i <= MAX_LANES; i++)
            {
                string temp = i.ToString() + "X";
                if (eventkey.StartsWith(temp))
                {
                    return 1;
                }
            }

            // With fromReports set, a second pass accepts the same prefixes at any position, so
            // text such as a heading followed by 4X50... also counts as a relay.
            if (fromReports)
            {
                for (int i = 4; i <= MAX_LANES; i++)
                {
                    string temp = i.ToString() + "X";
                    // IndexOf yields -1 when the prefix is absent; CONST_RELAY_VALUE has the same
                    // value, so this reads as "found anywhere".
                    if (eventkey.IndexOf(temp) != CONST_RELAY_VALUE)
                    {
                        return 1;
                    }
                }
            }

            // Reached when neither pass found a prefix from 4X to 10X.
            return CONST_RELAY_VALUE;
        }

        /// <summary>
        /// Is Relay Event?
        /// </summary>
        /// <param name="eventkey"></param>
        /// <returns></returns>
        public static bool isRelayEvent(string eventkey)
        {
            // Same start-of-key prefix test as isRelay but without the fromReports pass, returning
            // a bool; for example 6X50RFRX is true and 200FRX is false.
            for (int i = 4; i <= MAX_LANES; i++)
            {
                string temp = i.ToString() + "X";
                if (eventkey.StartsWith(temp))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Laps for swimmers to control distances and turns
        /// </summary>
        /// <param name="eventKey"></param>
        /// <returns></returns>
        public static int getLapsForSwimmers(string eventKey)
        {
            try
            {
                // Parses the digits before the first X, so 4X100RFRM gives 4. A key with no X
                // makes Substring(0, -1) throw, and a key starting with X makes int.Parse fail on
                // an empty string; both end in the catch with -1. A mixed individual key such as
                // 100FRX fails too, because its gender X is found and 100FR is not a number.
                int pos = eventKey.IndexOf("X");
                return int.Parse(eventKey.Substring(0, pos));
            }
            catch
            {
                return CONST_RELAY_VALUE;
            }
        }

        /// <summary>
        /// Create Relay list
        /// </summary>
        /// <param name="recordMode"></param>
        /// <returns></returns>
        static List<csMeetBasicEvent> createRelayList(bool recordMode = false)
        {
            // Generates the built-in relays as the cross product of member counts, total
            // distances, strokes and genders. It keeps only totals that divide evenly by the
            // member count and that pass the per-stroke rules below. In record mode the grid
            // shrinks to 4 members, totals 200, 400 and 800, and freestyle and medley only;
            // genders stay M, F and X in both modes. Any exception discards what was built and
            // returns an empty list.
            try
            {
                List<csMeetBasicEvent> relayList = new List<csMeetBasicEvent>();

                // These are totals for the whole team; the leg length each swimmer covers is
                // derived below by dividing by the member count.
                List<string> distances = recordMode == false ? new List<string> { CONST_100, CONST_200, CONST_250, CONST_300, CONST_400, CONST_500, CONST_600, CONST_800, CONST_1000, CONST_1200 } : new List<string> { CONST_200, CONST_400, CONST_800 };

                List<csStroke> strokes = recordMode == false ? new List<csStroke>{ new csStroke(CONST_FREESTYLE, FREE_SHORT, Strings.APPLICATION_Freestyle),
                                                           new csStroke(CONST_BACKSTROKE, BACK_SHORT, Strings.APPLICATION_Backstroke),
                                                           new csStroke(CONST_BREASTSTROKE,BREAST_SHORT, Strings.APPLICATION_Breaststroke ),
                                                           new csStroke(CONST_BUTTERFLY, FLY_SHORT, Strings.APPLICATION_Butterfly),
                                                           new csStroke(CONST_MEDLEY, MEDLEY_SHORT, Strings.APPLICATION_Medley)} : new List<csStroke> {
                                                               new csStroke(CONST_FREESTYLE, FREE_SHORT, Strings.APPLICATION_Freestyle),
                                                               new csStroke(CONST_MEDLEY, MEDLEY_SHORT, Strings.APPLICATION_Medley) };

                List<csGender> genders = new List<csGender> { new csGender(CONST_MALE, Strings.APPLICATION_Male),
                                                        new csGender(CONST_FEMALE, Strings.APPLICATION_Female),
                                                        new csGender(CONST_MIXED,Strings.APPLICATION_Mixed)};

                // Member counts 5 and 10 are restricted further for freestyle, and every
                // non-freestyle stroke accepts only 4 members.
                List<int> relayMembers = recordMode == false ? new List<int> { 4, 5, 6, 8, 10 } : new List<int> { 4 };

                foreach (int members in relayMembers)
                {
                    foreach (string distance in distances)
                    {
                        foreach (csStroke stroke in strokes)
                        {
                            foreach (csGender gender in genders)
                            {
                                // Example: 8 members and total 1000 give value 1000 and
                                // distanceByLap 125, and since 1000 % 8 is 0 an 8X125 candidate is
                                // built; total 100 with 6 members leaves remainder 4 and is
                                // dropped.
                                int value = int.Parse(distance);
                                int distanceByLap = value / members;

                                if (value % members == 0)
                                {
                                    if (recordMode == true && stroke.Equals(CONST_MEDLEY) && distance.Equals(CONST_800))
                                    {
                                        continue;
                                    }

                                    // Key layout is members, X, leg length, R, stroke code, gender
                                    // code: 4 members, total 400, freestyle, female gives
                                    // 4X100RFRF. getNumbersMemberRelay and getDistanceByMember
                                    // parse keys in this order.
                                    string keyEvent = members.ToString() + CONST_BY + distanceByLap.ToString() + CONST_R + stroke.ShortStroke + gender.Gender;
                                    // The display name holds the Strings texts for stroke and
                                    // gender, while the key holds only the fixed codes.
                                    string eventName = members.ToString() + CONST_BY + distanceByLap.ToString() + " " + stroke.Translation + " " + gender.Translation;

                                    switch (stroke.Stroke)
                                    {
                                        case CONST_FREESTYLE:

                                            // Five-member freestyle is kept only for total 250,
                                            // giving 5X50; continue moves on to the next gender,
                                            // so other totals never reach the general case below.
                                            if (members == 5)
                                            {
                                                if (value == 250)
                                                {
                                                    csMeetBasicEvent swimEvent = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                                    relayList.Add(swimEvent);
                                                }
                                                continue;
                                            }

                                            // Ten-member freestyle is kept only for totals 500 and
                                            // 1000, that is 10X50 and 10X100.
                                            if (members == 10)
                                            {
                                                if (value == 500 ||
                                                    value == 1000)
                                                {
                                                    csMeetBasicEvent swimEvent = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                                    relayList.Add(swimEvent);
                                                }
                                                continue;
                                            }

                                            {
                                                // Counts 4, 6 and 8 accept every total that divided
                                                // evenly; for 6 members that is 300, 600 and 1200,
                                                // giving 6X50, 6X100 and 6X200.
                                                csMeetBasicEvent swimEvent = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                                relayList.Add(swimEvent);
                                            }
                                            break;
                                        case CONST_MEDLEY:

                                            // Medley relays exist only with 4 members and totals
                                            // 100, 200 or 400, giving 4X25, 4X50 and 4X100.
                                            switch (value)
                                            {
                                                case 100:
                                                case 200:
                                                case 400:
                                                    if (members == 4)
                                                    {
                                                        csMeetBasicEvent swimEvent = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                                        relayList.Add(swimEvent);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }

                                            break;
                                        default:
                                            // Backstroke, breaststroke and butterfly follow the
                                            // same rule as medley: 4 members and totals 100, 200
                                            // or 400 only.
                                            switch (value)
                                            {
                                                case 100:
                                                case 200:
                                                case 400:
                                                    if (members == 4)
                                                    {
                                                        csMeetBasicEvent swimEvent = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                                        relayList.Add(swimEvent);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                return relayList;
            }
            catch
            {
                return new List<csMeetBasicEvent>();
            }
        }
        #endregion Const enum Pool

        #region Individual Events
        /// <summary>
        /// Standard distances
        /// </summary>
        /// <returns></returns>
        public static List<string> getStandardDistances()
        {
            try
            {
                // The same sixteen totals as the non-record list in createIndividualEvents, from
                // 25 to 10000 as strings; 150 is listed here although freestyle leaves it out
                // there.
                return new List<string> { CONST_25, CONST_50, CONST_100, CONST_150, CONST_200, CONST_300, CONST_400, CONST_500, CONST_800, CONST_1000,
                CONST_1500,CONST_1650, CONST_2000,CONST_3000,CONST_5000,CONST_10000};
            }
            catch
            {
                // This method returns null from its catch, while the event builders return an
                // empty list.
                return null;
            }
        }

        /// <summary>
        /// Create list of all individual events
        /// </summary>
        /// <param name="recordMode"></param>
        /// <returns></returns>
        public static List<csMeetBasicEvent> createIndividualEvents(bool recordMode = false)
        {
            // Builds the built-in individual events as distance × stroke × gender, filtered per
            // stroke: freestyle at every distance except 150, medley at 100, 150, 200 and 400, and
            // the other three strokes at 25, 50, 100 and 200. Record mode narrows distances to 50,
            // 100, 200, 400, 800 and 1500 and drops the mixed gender. Any exception returns an
            // empty list.
            try
            {
                List<csMeetBasicEvent> listEvent = new List<csMeetBasicEvent>();
                List<string> distances = recordMode == false ? new List<string> { CONST_25, CONST_50, CONST_100, CONST_150, CONST_200, CONST_300, CONST_400, CONST_500, CONST_800, CONST_1000,
                CONST_1500,CONST_1650, CONST_2000,CONST_3000,CONST_5000,CONST_10000 } : new List<string> { CONST_50, CONST_100, CONST_200, CONST_400, CONST_800, CONST_1500 };
                List<csStroke> strokes = new List<csStroke> { new csStroke(CONST_FREESTYLE, FREE_SHORT, Strings.APPLICATION_Freestyle),
                                                           new csStroke(CONST_BACKSTROKE,BACK_SHORT, Strings.APPLICATION_Backstroke),
                                                           new csStroke(CONST_BREASTSTROKE,BREAST_SHORT, Strings.APPLICATION_Breaststroke ),
                                                           new csStroke(CONST_BUTTERFLY,FLY_SHORT, Strings.APPLICATION_Butterfly),
                                                           new csStroke(CONST_MEDLEY, MEDLEY_SHORT, Strings.APPLICATION_IndividualMedley)};
                List<csGender> genders = recordMode == false ? new List<csGender> { new csGender(CONST_MALE, Strings.APPLICATION_Male),
                                                        new csGender(CONST_FEMALE, Strings.APPLICATION_Female),
                                                        new csGender(CONST_MIXED,Strings.APPLICATION_Mixed)} : new List<csGender> { new csGender(CONST_MALE, Strings.APPLICATION_Male), new csGender(CONST_FEMALE, Strings.APPLICATION_Female) };

                foreach (string distance in distances)
                {
                    foreach (csStroke stroke in strokes)
                    {
                        if (recordMode == true && stroke.Equals(CONST_MEDLEY) && !distance.Equals(CONST_50) && !distance.Equals(CONST_800) && !distance.Equals(CONST_1500))
                        {
                            continue;
                        }

                        foreach (csGender gender in genders)
                        {
                            // The integer form only drives the switches below; key and name keep
                            // the string form.
                            int value = int.Parse(distance);

                            // Key layout is distance, stroke code, gender code, so 200 butterfly
                            // female gives 200BUF; there is no X or R separator as in relay keys,
                            // although a mixed key ends in X.
                            string keyEvent = distance + stroke.ShortStroke + gender.Gender;
                            string eventName = distance + " " + stroke.Translation + " " + gender.Translation;

                            switch (stroke.Stroke)
                            {
                                case CONST_FREESTYLE:

                                    // continue skips only the current gender, but the test ignores
                                    // gender, so the 150 freestyle event is skipped for all three.
                                    if (distance.Equals(CONST_150))
                                    {
                                        continue;
                                    }
                                    csMeetBasicEvent swimEvent = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                    listEvent.Add(swimEvent);

                                    break;
                                case CONST_MEDLEY:

                                    // Medley names use the APPLICATION_IndividualMedley label from
                                    // the strokes list, while the key code stays ME.
                                    switch (value)
                                    {
                                        case 100:
                                        case 200:
                                        case 400:
                                        case 150:
                                            csMeetBasicEvent swimEvent2 = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                            listEvent.Add(swimEvent2);
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                default:
                                    // The value 25 is accepted here but not for medley, so 25
                                    // events exist for freestyle, backstroke, breaststroke and
                                    // butterfly only.
                                    switch (value)
                                    {
                                        case 25:
                                        case 50:
                                        case 100:
                                        case 200:
                                            csMeetBasicEvent swimEvent3 = new csMeetBasicEvent(eventName, stroke.Stroke, distance, gender.Gender, keyEvent);
                                            listEvent.Add(swimEvent3);
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                }
                return listEvent;
            }
            catch
            {
                return new List<csMeetBasicEvent>();
            }
        }
        #endregion Individual Events

        #region Events
        /// <summary>
        /// Get event using item line swimmer that it is changing events
        /// </summary>
        /// <param name="itemLine"></param>
        /// <returns></returns>
        internal static csMeetBasicEvent getEvent(csMeetBasicEvent itemLine)
        {
            // Searches every session of every day of the current meet and returns the first
            // scheduled event whose key and internal id both match; two scheduled events that
            // share a key are told apart by eventIdInternal. The found object itself is returned,
            // so edits through it change the meet. Null means no match or that the scan threw.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        csMeetBasicEvent eventFound = session.sessionEventList.Find(x => (x.eventKey.Equals(itemLine.eventKey)) && (x.eventIdInternal == itemLine.eventIdInternal));
                        if (eventFound != null)
                        {
                            return eventFound;
                        }
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get event from data treelist
        /// </summary>
        /// <param name="relay"></param>
        /// <returns></returns>
        internal static csMeetBasicEvent getEvent(csMeetRelay relay)
        {
            // Same day and session scan, matching the relay's EventKey and EventIdInternal; null
            // when nothing matches or the scan throws.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        csMeetBasicEvent eventFound = session.sessionEventList.Find(x => (x.eventKey.Equals(relay.EventKey)) && (x.eventIdInternal == relay.EventIdInternal));
                        if (eventFound != null)
                        {
                            return eventFound;
                        }
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get event from data treelist
        /// </summary>
        /// <param name="swimmerEvent"></param>
        /// <returns></returns>
        internal static csMeetBasicEvent getEvent(csMeetSwimmerEvent swimmerEvent)
        {
            // Same scan for a swimmer entry, matching its EventKey and EventIdInternal and
            // returning the scheduled event object itself.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        csMeetBasicEvent eventFound = session.sessionEventList.Find(x => (x.eventKey.Equals(swimmerEvent.EventKey)) && (x.eventIdInternal == swimmerEvent.EventIdInternal));
                        if (eventFound != null)
                        {
                            return eventFound;
                        }
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Event list for main form
        /// Now we control filter feature
        /// </summary>
        /// <returns></returns>
        public static List<csMeetBasicEvent> createEventsList(bool recordMode = false)
        {
            // Concatenates, in order, built-in individual events, built-in relays, added
            // individual events and added relays; record mode narrows only the built-in parts.
            // Each call builds a new list that the caller owns.
            try
            {
                List<csMeetBasicEvent> individualSwimEventList = createIndividualEvents(recordMode);
                List<csMeetBasicEvent> relaySwimEventList = createRelayList(recordMode);
                individualSwimEventList.AddRange(relaySwimEventList);

                try //working with external events added by user
                {
                    // AddRange throws on a null list; the local try keeps the events already
                    // gathered when an added list is missing.
                    individualSwimEventList.AddRange(Program.MeetManager.TaltaniaMeet.AddedIndividualEvents);
                }
                catch { }

                try //working with external events added by user
                {
                    individualSwimEventList.AddRange(Program.MeetManager.TaltaniaMeet.AddedRelayEvents);
                }
                catch { }

                return individualSwimEventList;
            }
            catch
            {
                return new List<csMeetBasicEvent>();
            }
        }

        /// <summary>
        /// Apply filter 
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="value"></param>
        /// <param name="byStroke"></param>
        /// <param name="filterList"></param>
        /// <param name="finalList"></param>
        /// <param name="filterAll"></param>
        /// <param name="filterMale"></param>
        /// <param name="filterFemale"></param>
        /// <returns></returns>
        static bool applyFilter(bool filter, string value, bool byStroke, List<csMeetBasicEvent> filterList, List<csMeetBasicEvent> finalList, bool filterAll = false, bool filterMale = false, bool filterFemale = false, bool filterMixed = false)
        {
            // Appends matches from filterList to finalList and adds nothing when filter is false.
            // Without byStroke it adds every event whose gender code equals value; with byStroke
            // and filterAll, every event whose stroke equals value; otherwise that stroke's events
            // limited to the selected genders. The result only reports whether an exception
            // occurred, and finalList may already hold some additions when it is false.
            try
            {
                List<csMeetBasicEvent> tempList = new List<csMeetBasicEvent>();
                if (byStroke == false)
                {
                    if (filter == true)
                    {
                        // Example: value M adds every male event, individual and relay alike, such
                        // as 100FRM and 4X100RFRM.
                        tempList = filterList.FindAll(c => (c.eventGender.Equals(value)));
                        if (tempList.Count != 0)
                        {
                            finalList.AddRange(tempList);
                        }
                    }
                }
                else
                {
                    if (filter == true)
                    {
                        if (filterAll == true)
                        {
                            tempList = filterList.FindAll(c => (c.eventStroke.Equals(value)));
                            if (tempList.Count != 0)
                            {
                                finalList.AddRange(tempList);
                            }
                        }
                        else
                        {
                            // Example: value FREESTYLE with filterFemale and filterMixed set adds
                            // the female freestyle events, then the mixed ones; male freestyle
                            // events stay out.
                            tempList = filterList.FindAll(c => (c.eventStroke.Equals(value)));
                            List<csMeetBasicEvent> tempListF = new List<csMeetBasicEvent>();
                            List<csMeetBasicEvent> tempListM = new List<csMeetBasicEvent>();
                            List<csMeetBasicEvent> tempListX = new List<csMeetBasicEvent>();
                            if (tempList.Count != 0)
                            {
                                if (filterFemale == true)
                                {
                                    tempListF = tempList.FindAll(c => (c.eventGender.Equals(CONST_FEMALE)));
                                }

                                if (filterMale == true)
                                {
                                    tempListM = tempList.FindAll(c => (c.eventGender.Equals(CONST_MALE)));
                                }
                                
                                if (filterMixed == true)
                                {
                                    tempListX = tempList.FindAll(c => (c.eventGender.Equals(CONST_MIXED)));
                                }

                                // The subsets are appended male, female, mixed no matter in which
                                // order they were computed, which fixes the order shown.
                                if (tempListM.Count != 0)
                                {
                                    finalList.AddRange(tempListM);
                                }
                                if (tempListF.Count != 0)
                                {
                                    finalList.AddRange(tempListF);
                                }

                                if (tempListX.Count != 0)
                                {
                                    finalList.AddRange(tempListX);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// GET whole list of events at the beginning of the System
        /// For Administration of Meet
        /// </summary>
        public static void getAllEventList()
        {
            // Rebuilds the whole catalogue in the order built-in individual, added individual,
            // built-in relays, added relays; this differs from createEventsList, where both added
            // lists come last. Both swimEventsList and swimEventsList_private end up pointing at
            // this one list, so the shown list starts unfiltered and createEvent checks duplicates
            // against the same contents. Any exception leaves both references as they were.
            try
            {
                List<csMeetBasicEvent> finalList = new List<csMeetBasicEvent>();
                finalList = csSwimManager.createIndividualEvents();

                try //working with external events added by user
                {
                    finalList.AddRange(Program.MeetManager.TaltaniaMeet.AddedIndividualEvents);
                }
                catch { }

                // Built-in relays come after the added individual events here, so custom
                // individual events appear before every relay.
                finalList.AddRange(csSwimManager.createRelayList());

                try //working with external events added by user
                {
                    finalList.AddRange(Program.MeetManager.TaltaniaMeet.AddedRelayEvents);
                }
                catch { }

                // Clear empties the list shown before; if that was the previous catalogue shared
                // with swimEventsList_private, it is emptied too, but both references are replaced
                // on the next two lines.
                Program.MeetManager.swimEventsList.Clear();
                Program.MeetManager.swimEventsList = finalList;
                Program.MeetManager.swimEventsList_private = finalList;

            }
            catch { }
        }

        /// <summary>
        /// This method initializes all event stuff in C# combo/list  
        /// </summary>
        public static void getFilterEvenList()
        {
            // Rebuilds the shown list from the MeetManager filter flags. The type flags choose the
            // source: both or neither gives every event, otherwise only individual or only relay
            // events, each with their added ones. Then, with no stroke or gender flag, the whole
            // source is shown; with gender flags only, the chosen genders; with stroke flags only,
            // the chosen strokes; with both, the chosen strokes limited to the chosen genders.
            try
            {
                List<csMeetBasicEvent> tempList = new List<csMeetBasicEvent>();
                List<csMeetBasicEvent> finalList = new List<csMeetBasicEvent>();
                // && binds tighter than ||, so this reads as (relay and individual) or (neither);
                // both cases use the complete list.
                if (Program.MeetManager.filterRelay == true && Program.MeetManager.filterIndividual == true || (Program.MeetManager.filterRelay == false && Program.MeetManager.filterIndividual == false))
                {
                    tempList = csSwimManager.createEventsList();
                }
                else
                {
                    if (Program.MeetManager.filterIndividual == true)
                    {
                        tempList = csSwimManager.createIndividualEvents();

                        try
                        {
                            tempList.AddRange(Program.MeetManager.TaltaniaMeet.AddedIndividualEvents);
                        }
                        catch
                        {
                        }
                    }

                    // Reached alone, because the case with both type flags set was handled above,
                    // so assigning tempList here does not drop individual events.
                    if (Program.MeetManager.filterRelay == true)
                    {
                        tempList = csSwimManager.createRelayList();

                        try
                        {
                            tempList.AddRange(Program.MeetManager.TaltaniaMeet.AddedRelayEvents);
                        }
                        catch
                        {
                        }
                    }
                }


                if (Program.MeetManager.filterFree == false &&
                    Program.MeetManager.filterBack == false &&
                    Program.MeetManager.filterBreast == false &&
                    Program.MeetManager.filterFly == false &&
                    Program.MeetManager.filterMedley == false &&
                    Program.MeetManager.filterMale == false &&
                    Program.MeetManager.filterFemale == false &&
                    Program.MeetManager.filterMixed == false)
                {
                    // The source list is shown directly; it is a new list from the create methods,
                    // not the catalogue instance.
                    finalList = tempList;
                }
                else
                {
                    if (Program.MeetManager.filterFree == false &&
                    Program.MeetManager.filterBack == false &&
                    Program.MeetManager.filterBreast == false &&
                    Program.MeetManager.filterFly == false &&
                    Program.MeetManager.filterMedley == false)
                    {
                        // Gender filters only: matches are appended male, then female, then mixed,
                        // and calls whose flag is false add nothing.
                        applyFilter(Program.MeetManager.filterMale, CONST_MALE, false, tempList, finalList,false, false, false,false);
                        applyFilter(Program.MeetManager.filterFemale, CONST_FEMALE, false, tempList, finalList, false, false, false, false);
                        applyFilter(Program.MeetManager.filterMixed, CONST_MIXED, false, tempList, finalList, false, false, false, false);
                    }
                    else
                    {
                        if (Program.MeetManager.filterMale == false &&
                        Program.MeetManager.filterFemale == false &&
                        Program.MeetManager.filterMixed == false)
                        {
                            // Stroke filters only: filterAll true takes every gender of each
                            // chosen stroke, appended in freestyle, backstroke, breaststroke,
                            // butterfly, medley order.
                            applyFilter(Program.MeetManager.filterFree, CONST_FREESTYLE, true, tempList, finalList, true, false, false);
                            applyFilter(Program.MeetManager.filterBack, CONST_BACKSTROKE, true, tempList, finalList, true);
                            applyFilter(Program.MeetManager.filterBreast, CONST_BREASTSTROKE, true, tempList, finalList, true);
                            applyFilter(Program.MeetManager.filterFly, CONST_BUTTERFLY, true, tempList, finalList, true);
                            applyFilter(Program.MeetManager.filterMedley, CONST_MEDLEY, true, tempList, finalList, true);
                        }
                        else
                        {
                            // Stroke and gender together: for example filterBack with filterMale
                            // adds only male backstroke events, individual and relay, since both
                            // kinds store the same stroke constant.
                            applyFilter(Program.MeetManager.filterFree, CONST_FREESTYLE, true, tempList, finalList, false, Program.MeetManager.filterMale, Program.MeetManager.filterFemale,Program.MeetManager.filterMixed);
                            applyFilter(Program.MeetManager.filterBack, CONST_BACKSTROKE, true, tempList, finalList, false, Program.MeetManager.filterMale, Program.MeetManager.filterFemale, Program.MeetManager.filterMixed);
                            applyFilter(Program.MeetManager.filterBreast, CONST_BREASTSTROKE, true, tempList, finalList, false, Program.MeetManager.filterMale, Program.MeetManager.filterFemale, Program.MeetManager.filterMixed);
                            applyFilter(Program.MeetManager.filterFly, CONST_BUTTERFLY, true, tempList, finalList, false, Program.MeetManager.filterMale, Program.MeetManager.filterFemale, Program.MeetManager.filterMixed);
                            applyFilter(Program.MeetManager.filterMedley, CONST_MEDLEY, true, tempList, finalList, false, Program.MeetManager.filterMale, Program.MeetManager.filterFemale, Program.MeetManager.filterMixed);
                        }
                    }
                }

                // After getAllEventList the shown list is the catalogue that createEvent uses for
                // duplicate checks, so it must not be emptied here.
                if (!object.ReferenceEquals(Program.MeetManager.swimEventsList, Program.MeetManager.swimEventsList_private))
                {
                    Program.MeetManager.swimEventsList.Clear();
                }
                // The displayed list is replaced with a new instance. A previous instance is
                // emptied first by Clear, unless it is the shared unfiltered catalogue.
                Program.MeetManager.swimEventsList = finalList;
            }
            catch { }
        }

        /// <summary>
        /// Get Short type gender
        /// </summary>
        /// <param name="gender"></param>
        /// <returns></returns>
        public static string getShortGender(string gender)
        {
            // Maps a Strings gender label back to M, F or X by exact, case-sensitive comparison;
            // any other text gives an empty string. There is no try here, so a null gender throws
            // to the caller.
            if (gender.Equals(Strings.APPLICATION_Male))
            {
                return CONST_MALE;
            }

            if (gender.Equals(Strings.APPLICATION_Female))
            {
                return CONST_FEMALE;
            }

            if (gender.Equals(Strings.APPLICATION_Mixed))
            {
                return CONST_MIXED;
            }

            return string.Empty;
        }

        /// <summary>
        /// convert distance in T
        /// </summary>
        /// <param name="lap"></param>
        /// <returns></returns>
        public static string parseLap(string lap)
        {
            // Strips the unit from a lap label: if the text contains m, every m is removed,
            // otherwise every y, so 100m gives 100 and 25y gives 25. Text with neither letter
            // comes back unchanged, and a null argument ends in the catch with an empty string.
            try
            {
                string val = lap.Contains(csSwimManager.METERS) == true ? csSwimManager.METERS : csSwimManager.YARDS;
                return lap.Replace(val, string.Empty);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion Events Series

        #region strokes
        /// <summary>
        /// Get Stroke 
        /// </summary>
        /// <param name="longStroke"></param>
        /// <returns></returns>
        public static string getStroke(string longStroke)
        {
            try
            {
                // Maps a stored stroke constant such as BUTTERFLY to its two-letter key code BU.
                // Unknown values and a null argument both reach default, since a switch on a null
                // string matches no constant case, and give an empty string.
                switch (longStroke)
                {
                    case csSwimManager.CONST_FREESTYLE:
                        return csSwimManager.FREE_SHORT;
                    case csSwimManager.CONST_BUTTERFLY:
                        return csSwimManager.FLY_SHORT;
                    case csSwimManager.CONST_BACKSTROKE:
                        return csSwimManager.BACK_SHORT;
                    case csSwimManager.CONST_BREASTSTROKE:
                        return csSwimManager.BREAST_SHORT;
                    case csSwimManager.CONST_MEDLEY:
                        return csSwimManager.MEDLEY_SHORT;
                    default:
                        return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion strokes

        #region Meet scheme
        /// <summary>
        /// Get strokes for meetings
        /// </summary>
        /// <param name="stroke"></param>
        /// <returns></returns>
        public static string getShortStroke(string stroke)
        {
            // Maps a Strings stroke label to its two-letter code by exact comparison; unmatched
            // text gives an empty string, which createNewEvent then places into the key as
            // nothing.
            if (stroke.Equals(Strings.APPLICATION_Freestyle))
            {
                return FREE_SHORT;
            }

            if (stroke.Equals(Strings.APPLICATION_Butterfly))
            {
                return csSwimManager.FLY_SHORT;
            }

            if (stroke.Equals(Strings.APPLICATION_Breaststroke))
            {
                return BREAST_SHORT;
            }

            if (stroke.Equals(Strings.APPLICATION_Backstroke))
            {
                return csSwimManager.BACK_SHORT;
            }

            if (stroke.Equals(Strings.APPLICATION_Medley))
            {
                return csSwimManager.MEDLEY_SHORT;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get strokes for meetings
        /// </summary>
        /// <param name="stroke"></param>
        /// <returns></returns>
        public static string getLongStroke(string stroke)
        {
            // Same label matching as getShortStroke, but returns the stored stroke constant, such
            // as FREESTYLE, that applyFilter compares with eventStroke.
            if (stroke.Equals(Strings.APPLICATION_Freestyle))
            {
                return csSwimManager.CONST_FREESTYLE;
            }

            if (stroke.Equals(Strings.APPLICATION_Butterfly))
            {
                return CONST_BUTTERFLY;
            }

            if (stroke.Equals(Strings.APPLICATION_Breaststroke))
            {
                return csSwimManager.CONST_BREASTSTROKE;
            }

            if (stroke.Equals(Strings.APPLICATION_Backstroke))
            {
                return csSwimManager.CONST_BACKSTROKE;
            }

            if (stroke.Equals(Strings.APPLICATION_Medley))
            {
                return csSwimManager.CONST_MEDLEY;
            }

            return string.Empty;
        }

        /// <summary>
        /// Lap distance
        /// </summary>
        /// <returns></returns>
        public static int getLapDistance()
        {
            // Returns the unit that a new event's distance must divide by in createNewEvent, read
            // from the meet's pool length, timing code and touchpad setting. Example: long course
            // with timing M gives 50. There is no try here, so a null setting throws.
            if ((Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals(csSwimManager.LCM)) &&
                (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("M")))
            {
                return csSwimManager.LAP_DISTANCE_50;
            }

            if ((Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals(csSwimManager.LCM)) &&
                (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("E")))
            {
                // With ONE_SIDE touchpads the unit doubles, so a 50m pool gives 100, and a 150
                // event then fails the check in createNewEvent.
                if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE"))
                {
                    return csSwimManager.LAP_DISTANCE_100;
                }
                else
                {
                    return csSwimManager.LAP_DISTANCE_50;
                }
            }

            // Short course metres and yards share these rules: timing M gives 25, timing E gives
            // 50 with ONE_SIDE touchpads and 25 otherwise.
            if ((Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals(csSwimManager.SCM) ||
                Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals(csSwimManager.SCY)) &&
                (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("M")))
            {
                return csSwimManager.SHORT_POOL;
            }

            if ((Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals(csSwimManager.SCM) ||
                Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals(csSwimManager.SCY)) &&
                    (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("E")))
            {
                if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE"))
                {
                    return csSwimManager.LAP_DISTANCE_50;
                }
                else
                {
                    return csSwimManager.SHORT_POOL;
                }
            }

            // Reached only when timing is neither M nor E; pool length alone then decides.
            switch (Program.MeetManager.TaltaniaMeet.meetpoolLength)
            {
                #region Meter Pools
                case csSwimManager.SCM:
                    return csSwimManager.SHORT_POOL;
                #endregion Meter Pools
                #region Yard pools
                case csSwimManager.SCY:
                    return csSwimManager.SHORT_POOL;
                #endregion Yard Pools
                case csSwimManager.LCM:
                    return csSwimManager.LAP_DISTANCE_50;
                default:
                    break;
            }

            // An unrecognised pool length defaults to 50.
            return csSwimManager.LAP_DISTANCE_50;
        }

        /// <summary>
        /// Create new Event from UI
        /// </summary>
        /// <param name="stroke"></param>
        /// <param name="distance"></param>
        /// <param name="addInfo"></param>
        /// <param name="relayMembers">members in relays</param>
        /// <param name="isRelay"></param>
        /// <param name="gender"></param>
        /// <param name="allGenders"></param>
        /// <param name="messageReturn"></param>
        /// <returns></returns>
        public static bool createNewEvent(string stroke, string distance, string addInfo, string relayMembers, bool isRelay, string gender, bool allGenders, out string messageReturn)
        {
            // Validates and stores a custom event built from UI text. The distance must be a
            // multiple of getLapDistance and, for relays, of the member count. Key and name are
            // built as for built-in events, with up to three upper-cased letters of addInfo after
            // the stroke code, and one event per chosen gender is stored through createEvent.
            // messageReturn holds the name without gender on success, the error text on rejection,
            // and an empty string if something threw.
            try
            {
                messageReturn = string.Empty;
                csMeetBasicEvent newEvent = new csMeetBasicEvent();
                string shortEventName = string.Empty;

                // A label that getShortStroke does not know leaves the stroke part of the key
                // empty.
                string customStroke = getShortStroke(stroke);

                //create event
                newEvent.eventDistance = distance;
                newEvent.eventStroke = getLongStroke(stroke);
                newEvent.CustomKeyStroke = customStroke;

                // Example: with a 25 unit, 75 passes and 80 fails with NEW_EVENT_LapsDoNotMatch. A
                // non-numeric distance throws here and returns false with an empty message.
                int laps = int.Parse(distance);
                if (laps % getLapDistance() != 0)
                {
                    messageReturn = Strings.NEW_EVENT_LapsDoNotMatch;
                    return false;
                }

                // Example: addInfo para gives PAR and ab gives AB; an empty or null addInfo adds
                // nothing to key or name.
                string customInfo = string.IsNullOrEmpty(addInfo) == true ? string.Empty : addInfo.Substring(0, Math.Min(3, addInfo.Length)).ToUpper();
                newEvent.CustomKeyInfo = customInfo;

                if (isRelay == false)
                {
                    newEvent.EventName = distance + " " + stroke + (string.IsNullOrEmpty(addInfo) == true ? string.Empty : " " + addInfo);
                    // Example: distance 100, the freestyle label and addInfo para give key
                    // 100FRPAR and name 100 Freestyle para, before the gender is appended.
                    newEvent.eventKey = distance + customStroke + customInfo;
                    shortEventName = newEvent.EventName;
                }
                else
                {
                    // Example: total 400 with 4 members gives leg 100; 400 with 6 members leaves
                    // remainder 4 and returns NEW_EVENT_ErrorMembers. A member count of 0 throws
                    // on the division and ends in the catch.
                    int members = int.Parse(relayMembers);
                    int relayDistance = laps / members;

                    if (laps % members != 0)
                    {
                        messageReturn = Strings.NEW_EVENT_ErrorMembers;
                        return false;
                    }
                    newEvent.EventName = relayMembers + CONST_BY + relayDistance.ToString() + " " + stroke + (string.IsNullOrEmpty(addInfo) == true ? string.Empty : " " + addInfo);
                    // The key keeps the relay layout members, X, leg, R, stroke, so
                    // getNumbersMemberRelay and getDistanceByMember can parse custom relays too;
                    // the info letters sit between stroke code and gender code.
                    newEvent.eventKey = relayMembers + CONST_BY + relayDistance.ToString() + CONST_R + customStroke + customInfo;
                    shortEventName = newEvent.EventName;
                }

                if (allGenders == false)
                {
                    // The gender label goes on the name and its code on the key, for example
                    // 100FRPARF; a label getShortGender does not know leaves eventGender empty.
                    newEvent.EventName = newEvent.EventName + " " + gender;
                    newEvent.eventKey = newEvent.eventKey + getShortGender(gender);
                    newEvent.eventGender = getShortGender(gender);

                    if (createEvent(newEvent, isRelay, out messageReturn) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    //male event
                    csMeetBasicEvent maleEvent = (csMeetBasicEvent)newEvent.Clone();
                    // Each variant starts from its own Clone of the base and then gets its own
                    // name suffix, key suffix and gender code.
                    maleEvent.EventName = maleEvent.EventName + " " + Strings.APPLICATION_Male;
                    maleEvent.eventKey = maleEvent.eventKey + CONST_MALE;
                    maleEvent.eventGender = CONST_MALE;

                    // Variants are stored one at a time; if a later one is rejected as a
                    // duplicate, those stored before it stay in the added list and the method
                    // returns false with that error.
                    if (createEvent(maleEvent, isRelay, out messageReturn) == false)
                    {
                        return false;
                    }

                    //female event
                    csMeetBasicEvent femaleEvent = (csMeetBasicEvent)newEvent.Clone();
                    femaleEvent.EventName = femaleEvent.EventName + " " + Strings.APPLICATION_Female;
                    femaleEvent.eventKey = femaleEvent.eventKey + CONST_FEMALE;
                    femaleEvent.eventGender = CONST_FEMALE;

                    if (createEvent(femaleEvent, isRelay, out messageReturn) == false)
                    {
                        return false;
                    }

                    //mixed event
                    csMeetBasicEvent mixedEvent = (csMeetBasicEvent)newEvent.Clone();
                    mixedEvent.EventName = mixedEvent.EventName + " " + Strings.APPLICATION_Mixed;
                    mixedEvent.eventKey = mixedEvent.eventKey + CONST_MIXED;
                    mixedEvent.eventGender = CONST_MIXED;

                    if (createEvent(mixedEvent, isRelay, out messageReturn) == false)
                    {
                        return false;
                    }
                }
                
                // The success message carries the name without gender, for example 4X100 Freestyle
                // for all three variants.
                messageReturn = shortEventName;
                return true;
            }
            catch
            {
                messageReturn = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Create new event instance
        /// </summary>
        /// <param name="newEvent"></param>
        /// <param name="isRelay"></param>
        /// <param name="errDescription"></param>
        /// <returns></returns>
        static bool createEvent(csMeetBasicEvent newEvent, bool isRelay, out string errDescription)
        {
            // Rejects a key already in the catalogue swimEventsList_private, then one already in
            // the added list of the matching type, and otherwise appends the event to that list on
            // the meet. Keys are compared exactly, so keys differing only in case are distinct.
            // Only the added list changes; the new event shows up once getAllEventList or the
            // filter rebuild reads the added lists again. A null list throws and gives false with
            // an empty message.
            try
            {
                errDescription = string.Empty;
                if (Program.MeetManager.swimEventsList_private.Find(x => x.eventKey.Equals(newEvent.eventKey)) != null)
                {
                    errDescription = Strings.NEW_EVENT_ErrorExists;
                    return false;
                }

                if (isRelay == false)
                {
                    if (Program.MeetManager.TaltaniaMeet.AddedIndividualEvents.Find(x => x.eventKey.Equals(newEvent.eventKey)) != null)
                    {
                        errDescription = Strings.NEW_EVENT_ErrorExists;
                        return false;
                    }

                    Program.MeetManager.TaltaniaMeet.AddedIndividualEvents.Add(newEvent);
                }
                else
                {
                    if (Program.MeetManager.TaltaniaMeet.AddedRelayEvents.Find(x => x.eventKey.Equals(newEvent.eventKey)) != null)
                    {
                        errDescription = Strings.NEW_EVENT_ErrorExists;
                        return false;
                    }

                    Program.MeetManager.TaltaniaMeet.AddedRelayEvents.Add(newEvent);
                }

                return true;
            }
            catch
            {
                errDescription = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Get numbers of relay memebrs
        /// </summary>
        /// <param name="keyEvent"></param>
        /// <returns></returns>
        public static int getNumbersMemberRelay(string keyEvent)
        {
            // Reads the member count before the first X, so 4X100RFRM gives 4 and 10X50RFRF gives
            // 10. A key without X gives 0; a mixed individual key such as 200FRX finds its gender
            // X, fails to parse 200FR and also gives 0 through the catch.
            try
            {
                int val = keyEvent.IndexOf(CONST_BY);

                if (val != -1)
                {
                    return int.Parse(keyEvent.Substring(0, val));
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Get distance swum by each relay member
        /// </summary>
        /// <param name="keyEvent"></param>
        /// <returns></returns>
        public static int getDistanceByMember(string keyEvent)
        {
            // Cuts the key at the first R, then reads what follows the X, so 4X100RFRM becomes
            // 4X100 and then 100. An individual key such as 100FRM is cut to 100F, has no X and
            // gives 0; one with no R at all, such as 200BKM, makes Substring throw and also gives
            // 0.
            try
            {
                int index = keyEvent.IndexOf(CONST_R);
                string temp = keyEvent.Substring(0, index);

                int val = temp.IndexOf(CONST_BY);

                if (val != -1)
                {
                    // val points at the X, so val + 1 starts right after it, and a two-digit count
                    // such as 10X50 still yields 50.
                    return int.Parse(temp.Substring(val + 1));
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Get swimmer data to display in heat groups
        /// </summary>
        /// <param name="swimmer"></param>
        /// <returns></returns>
        public static string getSummaryDataSwimmer(csMeetSwimmer swimmer)
        {
            // Builds FAMILY, GIVEN - birth year - CLUB in upper case for heat lists. The family
            // name is cut to 15 characters and the given name to MAX_LANES, which is 10. The club
            // is right-padded to at least 5 characters so short codes line up, for example ab
            // becomes AB followed by three spaces. A null name or club throws and gives an empty
            // string.
            try
            {
                string summary;
                string temp1 = (swimmer.swimmerFamilyName.Length <= 15 ? swimmer.swimmerFamilyName.ToUpper() : swimmer.swimmerFamilyName.Substring(0, 15).ToUpper()) + ", " + (swimmer.swimmerName.Length <= MAX_LANES ? swimmer.swimmerName.ToUpper() : swimmer.swimmerName.Substring(0, MAX_LANES).ToUpper());


                summary = temp1;

                string temp2 = swimmer.swimmerBirthYear.ToString();
                summary = summary + " - " + temp2;

                string temp3 = swimmer.swimmerClub.ToUpper().PadRight(5);
                summary = summary + " - " + temp3;

                return summary;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// This method split data to get well formated string
        /// </summary>
        /// <param name="dataIn"></param>
        /// <param name="dataIn2"></param>
        /// <returns></returns>
        public static string splitSummaryData(string dataIn, string dataIn2)
        {
            // Keeps dataIn up to and including its first ". " and appends dataIn2, so 3. OLD with
            // NEW gives 3. NEW. The compared tail starts at the space, so dataIn comes back
            // unchanged only when dataIn2 equals " OLD" with its leading space. Without ". " the
            // kept prefix is the first character and the tail is all of dataIn; an empty dataIn
            // then throws and yields an empty string.
            try
            {
                int indexMark = dataIn.IndexOf(". ");
                string substringStart = dataIn.Substring(0, indexMark + 2);
                string substringEnd = dataIn.Substring(indexMark + 1);

                string final = substringStart + dataIn2;

                if (dataIn2.Equals(substringEnd))
                {
                    return dataIn;
                }
                else
                {
                    return final;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        #region Master Swimmers
        /// <summary>
        /// Categories Masters
        /// </summary>
        /// <returns></returns>
        public static List<csCategory> getMastersCategories()
        {
            // Produces individual masters age groups in five-year steps from 25 to 100, a female
            // and then a male group per step, 32 in all with ids 0 to 31. SHORT_POOL and
            // LAP_DISTANCE_100 serve here only as the numbers 25 and 100.
            try
            {
                List<csCategory> categories = new List<csCategory>();

                int id = 0;
                for (int i = csSwimManager.SHORT_POOL; i <= LAP_DISTANCE_100; i += 5)
                {

                    for (int j = 0; j < 2; j++)
                    {
                        csCategory cat = new csCategory();
                        cat.Name = csSwimManager.CONST_PLUS + i.ToString();

                        // Birth years come from the clock's current year: for i = 30 in year Y the
                        // group covers ages 30 to 34, FromYear Y-34 and ToYear Y-30, so the years
                        // shift when the calendar year changes.
                        cat.ToYear = DateTime.Now.Year - i;

                        cat.FromAge = i;

                        cat.IsMaster = true;

                        cat.CategoryId = id++;

                        // The last group, +100, gets no FromYear or ToAge, so those fields keep
                        // their csCategory defaults.
                        if (i != csSwimManager.LAP_DISTANCE_100)
                        {
                            cat.FromYear = DateTime.Now.Year - i - 4;

                            cat.ToAge = i + 4;
                        }

                        cat.IndividualEvent = true;
                        // j = 0 gives female and j = 1 male, so even ids are female groups and odd
                        // ids male.
                        switch (j)
                        {
                            case 0:
                                cat.Gender = csSwimManager.CONST_FEMALE;
                                break;
                            case 1:
                                cat.Gender = csSwimManager.CONST_MALE;
                                break;
                            default:
                                break;
                        }

                        categories.Add(cat);

                    }
                }

                return categories;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Relays for masters
        /// </summary>
        /// <returns></returns>
        public static List<csCategory> getMastersRelaysCategories()
        {
            // Produces relay masters groups: three +100 groups with bounds 100 to 119, then +120
            // to +400 in steps of 40 with bounds i to i+39, each for female, male and mixed. That
            // makes 3 + 8 × 3 = 27 categories with ids 300 to 326. Unlike the individual list,
            // FromYear and ToYear hold these fixed numbers rather than years from the clock, and
            // FromAge and ToAge are not set.
            try
            {
                List<csCategory> categories = new List<csCategory>();

                int id = 300;
                for (int i = 0; i < 3; i++)
                {
                    csCategory cat = new csCategory();
                    cat.Name = "+100";

                    cat.ToYear = 119;

                    cat.FromYear = csSwimManager.LAP_DISTANCE_100;

                    cat.IndividualEvent = false;

                    cat.IsMaster = true;

                    cat.CategoryId = id++;

                    switch (i)
                    {
                        case 0:
                            cat.Gender = csSwimManager.CONST_FEMALE;
                            break;
                        case 1:
                            cat.Gender = csSwimManager.CONST_MALE;
                            break;
                        case 2:
                            cat.Gender = csSwimManager.CONST_MIXED;
                            break;
                        default:
                            break;
                    }

                    categories.Add(cat);
                }

                for (int i = 120; i <= 400; i += 40)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        csCategory cat = new csCategory();
                        cat.Name = "+" + i.ToString();
                        // +400 is the last group and gets no ToYear, so it keeps the csCategory
                        // default.
                        if (i != 400)
                        {
                            cat.ToYear = i + 39;
                        }

                        cat.FromYear = i;

                        cat.IndividualEvent = false;

                        cat.IsMaster = true;

                        cat.CategoryId = id++;

                        switch (j)
                        {
                            case 0:
                                cat.Gender = csSwimManager.CONST_FEMALE;
                                break;
                            case 1:
                                cat.Gender = csSwimManager.CONST_MALE;
                                break;
                            case 2:
                                cat.Gender = csSwimManager.CONST_MIXED;
                                break;
                            default:
                                break;
                        }

                        categories.Add(cat);
                    }
                }

                return categories;
            }
            catch
            {
                return null;
            }
        }
        #endregion Master Swimmers
        #endregion Meet scheme

        #region Deep cloning
        /// <summary>
        /// Get deep clone
        /// </summary>
        /// <param name="paramEvent"></param>
        /// <returns></returns>
        internal static csMeetBasicEvent cloneEvent(csMeetBasicEvent paramEvent)
        {
            // Deep-copies an event by a BinaryFormatter round trip through memory, so
            // csMeetBasicEvent and everything it references must be serializable. Any failure
            // returns a new empty event rather than null, so a failed copy cannot be detected with
            // a null check.
            try
            {
                csMeetBasicEvent outEvent = new csMeetBasicEvent();
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, paramEvent);
                    // Deserialize reads from the current position, which is the end of the stream
                    // after Serialize; rewinding to 0 is required.
                    ms.Position = 0;
                    outEvent = (bf.Deserialize(ms)) as csMeetBasicEvent;
                }
                return outEvent;
            }
            catch
            {
                return new csMeetBasicEvent();
            }
        }

        /// <summary>
        /// Get deep clone
        /// </summary>
        /// <param name="paramEvent"></param>
        /// <returns></returns>
        internal static csMeetSwimmerEvent cloneSwimEvent(csMeetSwimmerEvent paramEvent)
        {
            // Same memory round trip for a swimmer entry; any failure returns a new empty
            // csMeetSwimmerEvent.
            try
            {
                csMeetSwimmerEvent outEvent = new csMeetSwimmerEvent();
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, paramEvent);
                    ms.Position = 0;
                    outEvent = (bf.Deserialize(ms)) as csMeetSwimmerEvent;
                }
                return outEvent;
            }
            catch
            {
                return new csMeetSwimmerEvent();
            }
        }

        /// <summary>
        /// Get deep clone
        /// </summary>
        /// <param name="paramEvent"></param>
        /// <returns></returns>
        internal static csMeetSwimmer cloneSwimmer(csMeetSwimmer paramEvent)
        {
            // Same memory round trip for a csMeetSwimmer; any failure returns a new empty one.
            try
            {
                csMeetSwimmer outEvent = new csMeetSwimmer();
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, paramEvent);
                    ms.Position = 0;
                    outEvent = (bf.Deserialize(ms)) as csMeetSwimmer;
                }
                return outEvent;
            }
            catch
            {
                return new csMeetSwimmer();
            }
        }

        /// <summary>
        /// Get deep clone event
        /// </summary>
        /// <param name="paramEvent"></param>
        /// <returns></returns>
        internal static csMeetRelay cloneRelay(csMeetRelay paramEvent)
        {
            // Same memory round trip for a relay; any failure returns a new empty csMeetRelay.
            try
            {
                csMeetRelay outEvent = new csMeetRelay();
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, paramEvent);
                    ms.Position = 0;
                    outEvent = (bf.Deserialize(ms)) as csMeetRelay;
                }
                return outEvent;
            }
            catch
            {
                return new csMeetRelay();
            }
        }
        #endregion Deep cloning

        #region Lanes Logic
        /// <summary>
        /// find the node of the given lane in a heat
        /// </summary>
        /// <param name="nodeHeat"></param>
        /// <param name="lane"></param>
        /// <param name="toNode"></param>
        /// <returns></returns>
        public static bool findEmptyLane(TreeListNode nodeHeat, string lane, ref TreeListNode toNode)
        {
            // Scans the direct children of a heat node for the first whose lane column text equals
            // lane, hands it back through toNode and returns true. No match returns false with
            // toNode untouched. An exception, for example a child with no lane value, also returns
            // true while toNode keeps the value it came in with.
            try
            {
                bool result = false;
                foreach (TreeListNode node in nodeHeat.Nodes)
                {
                    // Lanes are compared as text, so 1 and 01 differ; the lane_ constants use
                    // unpadded digits.
                    if (node.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString().Equals(lane))
                    {
                        toNode = node;
                        return true;
                    }
                }

                return result;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Similar to above method all logic
        /// </summary>
        /// <param name="nodeHeat"></param>
        /// <param name="lane"></param>
        /// <param name="side"></param>
        /// <param name="toNode"></param>
        /// <returns></returns>
        public static bool findEmptyLane2Seeded(TreeListNode nodeHeat, string lane,string side, ref TreeListNode toNode)
        {
            // Like findEmptyLane, but the child must also carry a csMeetSwimmerEvent whose
            // SwimmerSideLaneNumber equals side as a string; exceptions again return true with
            // toNode unchanged.
            try
            {
                bool result = false;
                nodeHeat.GetValue(csTreeMeetManager.TREE_OBJECTDATA);
                foreach (TreeListNode node in nodeHeat.Nodes)
                {
                    string laneFound = node.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString();
                    csMeetSwimmerEvent seObject = node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;

                    // && runs the lane test first, so a child whose object is not a
                    // csMeetSwimmerEvent throws only when its lane matches, which then returns
                    // true through the catch.
                    if (laneFound.Equals(lane) && seObject.SwimmerSideLaneNumber.Equals(side))
                    {
                        toNode = node;
                        return true;
                    }
                }

                return result;
            }
            catch
            {
                return true;
            }
        }
        #endregion Lanes Logic

        #region Meet Samples
        /// <summary>
        /// Load meet single
        /// </summary>
        internal static bool loadMeetSample(csMeetSample selected)
        {
            // Resets csAppManager.wizardMeet to a new empty meet, then loads the sample file at
            // selected.Value under the application's base directory. If the load fails, the empty
            // meet stays in place and the earlier one is gone.
            try
            {
                csAppManager.wizardMeet = new csMeetMain();
                return loadXMLMeetFile(AppDomain.CurrentDomain.BaseDirectory + selected.Value);
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Load Meet File by name
        /// </summary>
        public static bool loadXMLMeetFile(string fileName)
        {
            try
            {
                // A missing file returns false without a message; only an exception while parsing
                // or deserialising shows the error box.
                if (File.Exists(fileName))
                {
                    #region Add meet into program
                    //Store the whole object into app variable to be loaded from any UI                
                    XmlDocument doc = new XmlDocument();
                    // With no resolver set, external DTDs and entities named in the file are not
                    // fetched.
                    doc.XmlResolver = null;
                    doc.Load(fileName);

                    //get deserialized object
                    csMeetMain wizardMeet2BeLoaded;
                    //Create Serializer
                    using (TextReader reader = new StringReader(doc.OuterXml))
                    {
                        // The document is read again from its OuterXml text so XmlSerializer can
                        // map it onto csMeetMain; wizardMeet is replaced only after this succeeds,
                        // so a failed load keeps the previous meet.
                        using (XmlTextReader xmlReader = new XmlTextReader(reader))
                        {
                            xmlReader.XmlResolver = null;
                            XmlSerializer serializer = new XmlSerializer(typeof(csMeetMain));
                            wizardMeet2BeLoaded = (csMeetMain)serializer.Deserialize(xmlReader);
                        }
                    }

                    csAppManager.wizardMeet = wizardMeet2BeLoaded;
                    #endregion Add meet into program
                    return true;
                }
                else { return false; }

            }
            catch
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorOpen, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        /// <summary>
        /// Get event for relays is a little bit different
        /// </summary>
        /// <param name="eventKey"></param>
        /// <param name="swimmerGender"></param>
        /// <returns></returns>
        internal static string getEventName(string eventKey, string swimmerGender)
        {
            try
            {
                // Looks up the event and its name through MeetManager. For a mixed event the
                // Strings mixed word in the name is replaced by the female label when
                // swimmerGender is F and by the male label for any other value, so 4X50 Freestyle
                // Mixed becomes 4X50 Freestyle Male for an M swimmer. Other names pass through,
                // and any exception, such as a null lookup result, gives an empty string.
                csMeetBasicEvent basic = Program.MeetManager.getItemEvent(eventKey);
                string eventName = Program.MeetManager.getEventName(eventKey);
                return (basic.eventGender.Equals(csSwimManager.CONST_MIXED) == true) ? eventName.Replace(Strings.APPLICATION_Mixed, swimmerGender.Equals(csSwimManager.CONST_FEMALE) == false ? Strings.APPLICATION_Male : Strings.APPLICATION_Female) : eventName;
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion Meet Samples

        #region Time converter
        /// <summary>
        /// Convert time to seconds
        /// </summary>
        /// <param name="inTime"></param>
        /// <returns></returns>
        public static string convertTimeToSecondsString(double inTime)
        {
            try
            {
                // Formats milliseconds as total seconds and hundredths: 83456 is 1 min 23 s 456
                // ms, so 60 + 23 = 83 and 456 / 10 = 45, giving 83.45; hundredths are cut, not
                // rounded. Days are lost because only the Hours, Minutes and Seconds parts are
                // summed.
                System.TimeSpan tempTime = System.TimeSpan.FromMilliseconds(inTime);
                string milliseconds = (tempTime.Milliseconds / 10).ToString().PadLeft(2, '0');
                // For negative input every TimeSpan part is negative. Example -50 ms: Milliseconds
                // is -50, /10 gives -5, and PadLeft(2) leaves -5 since it is already two
                // characters; this step rebuilds it as -05 so the digits are padded.
                if (milliseconds.IndexOf("-") != -1)
                {
                    string temp = milliseconds.Replace("-", string.Empty);
                    temp = temp.PadLeft(2, '0');
                    milliseconds = "-" + temp;
                }
                int hoursSeconds = tempTime.Hours * 3600;
                int minutesSeconds = tempTime.Minutes * 60;
                int totalSeconds = hoursSeconds + minutesSeconds + tempTime.Seconds;
                string completeString = totalSeconds.ToString() + "." + milliseconds;
                // Continuing the example, seconds 0 give 0.-05; all minus signs are removed and
                // one is placed in front, giving -0.05. For -1500 ms the parts -1 and -50 likewise
                // become -1.50.
                if (completeString.IndexOf("-") != -1)
                {
                    completeString = completeString.Replace("-", string.Empty);
                    completeString = "-" + completeString;
                }
                return completeString;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert from MS to String full version
        /// </summary>
        /// <param name="inTime"></param>
        /// <returns></returns>
        public static string convertTimeFromMillisecondsFull(double inTime)
        {
            try
            {
                // Same handling with hh:mm:ss.ff output, so 83456 gives 00:01:23.45. Hours is the
                // 0 to 23 part, so a span of a day or more loses its days, and negative input ends
                // with a single leading minus as in convertTimeToSecondsString.
                System.TimeSpan tempTime = System.TimeSpan.FromMilliseconds(inTime);
                string hours = tempTime.Hours.ToString().PadLeft(2, '0');
                string minutes = tempTime.Minutes.ToString().PadLeft(2, '0');
                string seconds = tempTime.Seconds.ToString().PadLeft(2, '0');
                string milliseconds = (tempTime.Milliseconds / 10).ToString().PadLeft(2, '0');
                if (milliseconds.IndexOf("-") != -1)
                {
                    string temp = milliseconds.Replace("-", string.Empty);
                    temp = temp.PadLeft(2, '0');
                    milliseconds = "-" + temp;
                }
                string completeString = hours + ":" + minutes + ":" + seconds + "." + milliseconds;
                if (completeString.IndexOf("-") != -1)
                {
                    completeString = completeString.Replace("-", string.Empty);
                    completeString = "-" + completeString;
                }
                return completeString;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Formats an entry time given in milliseconds with convertTimeFromMillisecondsFull, so
        /// 65000 becomes 00:01:05.00; int.MinValue and int.MaxValue mark no time and give NT, as
        /// does any exception.
        /// </summary>
        internal static string getSwimmerTime(int swimmerEntryMilliSeconds)
        {
            try
            {
                return (swimmerEntryMilliSeconds == int.MinValue || swimmerEntryMilliSeconds == int.MaxValue) ? "NT" : SyneLin.DataModel.csSwimManager.convertTimeFromMillisecondsFull(swimmerEntryMilliSeconds);
            }
            catch
            {
                return "NT";
            }
        }
        #endregion Time converter        

        #region Descriptions
        /// <summary>
        /// Add description to event
        /// </summary>
        /// <param name="nodeSelected"></param>
        internal static void addDescription(TreeListNode nodeSelected)
        {
            // Edits the free-text description of the event held in the node's object column
            // through an input box prefilled with the current text; the title says add when there
            // is none yet and update otherwise. Nodes holding anything but a csMeetBasicEvent are
            // ignored. The box's result is written straight onto that event object, so every
            // holder of the object sees the change.
            try
            {
                csMeetBasicEvent meetEvent = nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                if (meetEvent != null)
                {
                    string title = string.IsNullOrEmpty(meetEvent.AdditionalDescription) ? Strings.MEET_PROGRAM_AddDescription : Strings.MEET_PROGRAM_UpdateDescription;
                    meetEvent.AdditionalDescription = XtraInputBox.Show(title, Strings.APPLICATION_TaltaniaMeet, meetEvent.AdditionalDescription);
                }
            }
            catch
            {
            }
        }
        #endregion Descriptions

        #region Medal tools
        /// <summary>
        /// Pool lengths
        /// </summary>
        public enum INDEX_POOLS
        {
            /// <summary>
            /// Members take the default values 0, 1 and 2 in declaration order, so reordering them
            /// changes any number stored or compared for them.
            /// </summary>
            scm,
            scy,
            lcm
        }
        #endregion Medal tools

        #region Tools Timing/Pool Sides
        /// <summary>
        /// Swimmer Sides enum
        /// </summary>
        public enum INDEX_SIDES
        {
            /// <summary>
            /// one_side is 0 and two_sides is 1 by declaration order.
            /// </summary>
            one_side,
            two_sides
        }

        /// <summary>
        /// Timing enum
        /// </summary>
        public enum INDEX_TIMING
        {
            /// <summary>
            /// auto is 0 and manual is 1 by declaration order.
            /// </summary>
            auto,
            manual
        }
        #endregion Tools Timing/Pool Sides
    }
}
