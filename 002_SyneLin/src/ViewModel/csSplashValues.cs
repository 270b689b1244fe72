/*
 * Holds shared constants: groups of integer and string codes, node names, and the SQL text used to
 * read a meet database and to write changes and exports back to it. Nothing here runs. Statements
 * use ? markers for positional parameters. Several also contain word tokens such as PARAMLANE, LAP
 * or *SWIMEVENTID; these are not SQL parameters, so they have to be replaced in the text before
 * the statement can run. Codes in different groups reuse the same values, so a value only has
 * meaning inside its own group.
 */
namespace SyneLin.ViewModel {
    public static class csSplashValues {
        /// <summary>
        /// The three integer groups that follow each start at 1. SPLASH_50M, SPLASH_AUTOMATIC and
        /// SPLASH_ONE_SIDE are all 1, so an int alone does not say which group it belongs to.
        /// </summary>
        public const int SPLASH_50M = 1;
        public const int SPLASH_25M = 2;
        public const int SPLASH_25Y = 3;

        public const int SPLASH_AUTOMATIC = 1;
        public const int SPLASH_MANUAL_1 = 2;
        public const int SPLASH_MANUAL_2 = 3;

        public const int SPLASH_ONE_SIDE = 1;
        public const int SPLASH_TWO_SIDES = 2;

        /// <summary>
        /// String codes compare as text. "1" is SPLASH_FREE, SPLASH_MALE and SPLASH_TIMED_EVENT at
        /// once, so a check only makes sense against the group the field came from.
        /// </summary>
        public const string NULL_PARENT   = "-1";
        public const string SPLASH_FREE   = "1";
        public const string SPLASH_BACK   = "2";
        public const string SPLASH_BREAST = "3";
        public const string SPLASH_FLY    = "4";
        public const string SPLASH_MEDLEY = "5";

        public const string SPLASH_MALE   = "1";
        public const string SPLASH_FEMALE = "2";
        public const string SPLASH_MIXED  = "3";

        /// <summary>
        /// Round codes are not in round order: final is "9" and semis "6". Sorting by these strings
        /// does not sort by stage.
        /// </summary>
        public const string SPLASH_FINAL      = "9";
        public const string SPLASH_SEMIS      = "6";
        public const string SPLASH_TIMED_EVENT = "1";
        public const string SPLASH_PRELIM     = "2";
        public const string SPLASH_FAST       = "8";
        public const string SPLASH_SWIM_OFF   = "7";
        public const string SPLASH_SWIM_OFF_PRELIM = "3";

        /// <summary>
        /// Each _M code is its _E code plus 256. For example, 257 = 256 + 1 (SPLASH_ENTRY_50M_E)
        /// and 258 = 256 + 2 (SPLASH_ENTRY_25M_E). SPLASH_ENTRY_25Y has no such variant.
        /// </summary>
        public const int SPLASH_ENTRY_25M_M = 258;
        public const int SPLASH_ENTRY_25M_E = 2  ;
        public const int SPLASH_ENTRY_50M_E = 1  ;
        public const int SPLASH_ENTRY_50M_M = 257;
        public const int SPLASH_ENTRY_25Y   = 3  ;
        public const int SPLASH_ENTRY_DEFAULT = 0;

        public const int SPLASH_HEAT_CREATED    = 1;
        public const int SPLASH_HEAT_RUNNING    = 2;
        public const int SPLASH_HEAT_UNOFFICIAL = 3;
        public const int SPLASH_HEAT_OFFICIAL   = 4;

        /// <summary>
        /// The values are not contiguous, and 1 is unused. Each code pairs by meaning with a
        /// TALTANIA_RESULT_ string below.
        /// </summary>
        public const int SPLASH_HEAT_SW_VALID    = 0;
        public const int SPLASH_HEAT_SW_DSQ      = 2;
        public const int SPLASH_HEAT_SW_DNF      = 4;
        public const int SPLASH_HEAT_SW_WDR      = 6;
        public const int SPLASH_HEAT_SW_DNS      = 3;
        public const int SPLASH_HEAT_SW_OTL      = 13;
        public const int SPLASH_HEAT_SW_DSQ_FULL = 5;
        /// <summary>
        /// As a C# enum, its members take the values 0 to 4 in declaration order, from program = 0
        /// to results = 4.
        /// </summary>
        public enum EXPORT_ERROR  { program, teams, entries, start_list, results }
    
        /// <summary>
        /// Six strings share suffixes with six of the SPLASH_HEAT_SW_ codes.
        /// SPLASH_HEAT_SW_DSQ_FULL has no same-suffixed string here.
        /// </summary>
        public const string TALTANIA_RESULT_VALID = "VALID";
        public const string TALTANIA_RESULT_WDR   = "WDR"  ;
        public const string TALTANIA_RESULT_DSQ   = "DSQ"  ;
        public const string TALTANIA_RESULT_DNS   = "DNS"  ;
        public const string TALTANIA_RESULT_DNF   = "DNF"  ;
        public const string TALTANIA_RESULT_OTL   = "OTL"  ;
        /// <summary>
        /// NODE_TEAMS holds the text CLUBS, matching the CLUB table rather than the constant's own
        /// name.
        /// </summary>
        public const string NODE_TEAMS     = "CLUBS"    ;
        public const string NODE_SWIMMERS  = "SWIMMERS" ;
        public const string NODE_ENTRIES   = "ENTRIES"  ;
        public const string NODE_EVENTS    = "EVENTS"   ;
        public const string NODE_HEATS     = "HEATS"    ;
        public const string NODE_RESULTS   = "RESULTS"  ; 
        public const string NODE_RELAYS    = "RELAYS"   ; 

        /// <summary>
        /// STATUS_INIT, STATUS_WAIT and STATUS_FINISH overlap with the numbered statuses:
        /// STATUS_WAIT equals STATUS_1 and STATUS_FINISH equals STATUS_2.
        /// </summary>
        public const int STATUS_1     = 1;
        public const int STATUS_2     = 2;
        public const int STATUS_3     = 3;
        public const int STATUS_4     = 4;
        public const int STATUS_5     = 5;
        public const int STATUS_6     = 6;
        public const int STATUS_INIT  = 0;
        public const int STATUS_WAIT  = 1;
        public const int STATUS_FINISH= 2;

        public const int COL_DATA  = 98;
        public const int COL_SPLASH = 79;
        public const int COL_TALTANIA = 62;

        public const int MDB_ID_INDEX = 1000;

        /// <summary>
        /// The constant names equal the ATHLETE column names HANDICAPS, HANDICAPSB and HANDICAPSM
        /// read in SQL_GET_SWIMMERS; the values hold only the part after HANDICAP.
        /// </summary>
        public const string HANDICAPS   = "S" ;
        public const string HANDICAPSB  = "SB";
        public const string HANDICAPSM  = "SM";

        #region sqls

        /// <summary>
        /// Rows come back in SWIMSESSIONID order. A reader that takes columns by position depends
        /// on the listed column order.
        /// </summary>
        public const string SQL_GET_SESSION = "SELECT SWIMSESSIONID, COURSE, LANEMIN, LANEMAX, TIMING, TOUCHPADMODE, STARTDATE, DAYTIME FROM SWIMSESSION ORDER BY SWIMSESSIONID";
        /// <summary>
        /// DISTINCT collapses sessions that share a date, so the row count is the number of
        /// distinct dates. For example, three sessions on two dates give 2 rows.
        /// </summary>
        public const string SQL_GET_NUMBERDAYS = "SELECT DISTINCT STARTDATE FROM SWIMSESSION";
        
        /// <summary>
        /// This is an inner join on SWIMSTYLEID, so an event whose style row is missing is left
        /// out. The single ? is the session id.
        /// </summary>
        public const string SQL_GET_SESSION_EVENTS = "SELECT A.EVENTNUMBER, A.GENDER, B.DISTANCE, B.STROKE, A.DAYTIME, B.RELAYCOUNT, A.ROUND, A.PREVEVENTID, A.SWIMEVENTID, A.SORTCODE " +
                                                    " FROM SWIMEVENT A, SWIMSTYLE B WHERE A.SWIMSTYLEID = B.SWIMSTYLEID AND A.SWIMSESSIONID = ? " +
                                                    " ORDER BY A.SWIMSESSIONID, A.EVENTNUMBER";

        public const string SQL_GET_SESSION_EVENTS_STATS = "SELECT COUNT(1) FROM SWIMEVENT ";
        /// <summary>
        /// Selects the same ten columns in the same order as SQL_GET_SESSION_EVENTS, but filters on
        /// one SWIMEVENTID and orders by SORTCODE instead of EVENTNUMBER.
        /// </summary>
        public const string SQL_GET_PREVIOUS_EVENTS = "SELECT A.EVENTNUMBER, A.GENDER, B.DISTANCE, B.STROKE, A.DAYTIME, B.RELAYCOUNT, A.ROUND, A.PREVEVENTID, A.SWIMEVENTID, A.SORTCODE " +
                                                    " FROM SWIMEVENT A, SWIMSTYLE B WHERE A.SWIMSTYLEID = B.SWIMSTYLEID AND A.SWIMEVENTID = ? " +
                                                    " ORDER BY A.SWIMSESSIONID, A.SORTCODE";

        public const string SQL_GET_CLUBS        = "SELECT CLUBID, CLUBTYPE, CODE, NAME, NATION FROM CLUB ORDER BY NAME";
        public const string SQL_GET_CLUBS_STATS  = "SELECT COUNT(1) FROM CLUB ";
        public const string SQL_GET_SWIMMERS_STATS = "SELECT COUNT(1) FROM ATHLETE ";


        /// <summary>
        /// The ? is a club id. Athletes with a null CLUBID never match the join, so they need
        /// SQL_GET_SWIMMERS_UNATTACHED.
        /// </summary>
        public const string SQL_GET_SWIMMERS = "SELECT A.ATHLETEID, A.BIRTHDATE, A.CLUBID, A.FIRSTNAME, A.LASTNAME, A.NATION, A.GENDER, A.LICENSE, A.HANDICAPS, A.HANDICAPSB, A.HANDICAPSM, A.HANDICAPEX, A.SDMSID" +
                                                 " FROM ATHLETE A, CLUB B" +
                                                 " WHERE A.CLUBID = B.CLUBID AND B.CLUBID = ? " +
                                                 " ORDER BY A.LASTNAME ";

        /// <summary>
        /// Returns only the first eight columns of SQL_GET_SWIMMERS. The handicap columns and
        /// SDMSID are not selected.
        /// </summary>
        public const string SQL_GET_SWIMMERS_UNATTACHED = "SELECT A.ATHLETEID, A.BIRTHDATE, A.CLUBID, A.FIRSTNAME, A.LASTNAME, A.NATION, A.GENDER, A.LICENSE" +
                                                 " FROM ATHLETE A WHERE CLUBID IS NULL " +
                                                 " ORDER BY A.LASTNAME ";

        /// <summary>
        /// Has no WHERE and no ORDER BY, so every SWIMRESULT row is returned in whatever order the
        /// database yields.
        /// </summary>
        public const string SQL_GET_ENTRIES = "SELECT A.SWIMRESULTID, A.ATHLETEID, A.ENTRYTIME, A.ENTRYCOURSE, A.QTDATE, A.QTCITY, A.SWIMEVENTID" +
                                                " FROM SWIMRESULT A ";
        public const string SQL_GET_ENTRIES_STATS = "SELECT COUNT(1) FROM SWIMRESULT ";
        public const string SQL_GET_ENTRIES_STATS_RELAY = "SELECT COUNT(1) FROM RELAY ";

        public const string SQL_GET_RELAYS = "SELECT A.RELAYID, A.CLUBID, A.GENDER, A.NAME, A.RELAYCODE, A.TEAMNUMBER, A.ENTRYTIME, A.QTCITY, A.QTDATE, A.SWIMEVENTID, A.ENTRYCOURSE" +
                                               " FROM RELAY A ORDER BY A.CLUBID ";
        /// <summary>
        /// Joins ATHLETE only to pick up each member's CLUBID. A position whose athlete row is
        /// missing is dropped by the inner join.
        /// </summary>
        public const string SQL_GET_RELAYS_MEMBERS = "SELECT A.ATHLETEID, B.CLUBID, A.RELAYNUMBER" +
                                               " FROM RELAYPOSITION A, ATHLETE B WHERE A.ATHLETEID = B.ATHLETEID" +
                                               " AND A.RELAYID = ? " +
                                               " ORDER BY A.RELAYNUMBER";

        /// <summary>
        /// Heats are ordered by SORTCODE, not HEATNUMBER.
        /// </summary>
        public const string SQL_GET_HEATS = @"SELECT A.HEATID, A.HEATNUMBER, A.SWIMEVENTID, A.RACESTATUS, A.SORTCODE, A.DAYTIME FROM HEAT A WHERE A.SWIMEVENTID = ? ORDER BY A.SORTCODE";
        public const string SQL_GET_HEATS_STATS = "SELECT COUNT(1) FROM HEAT ";

        /// <summary>
        /// Counts only rows with SWIMTIME above 0, so entries with a zero or negative time are not
        /// counted as results.
        /// </summary>
        public const string SQL_GET_RESULTS_STATS = "SELECT COUNT(1) FROM SWIMRESULT WHERE SWIMTIME > 0 ";
        public const string SQL_GET_RELAY_STATS = "SELECT COUNT(1) FROM RELAY WHERE SWIMTIME > 0 ";

        public const string SQL_GET_HEAT_SWIMMER = "SELECT A.LANE, A.SWIMTIME, A.RESULTSTATUS, A.ATHLETEID, A.SWIMRESULTID" +
                                                    " FROM SWIMRESULT A WHERE A.HEATID = ? " +
                                                    " ORDER BY A.LANE";
        /// <summary>
        /// Selects one column fewer than SQL_GET_HEAT_SWIMMER, because RELAYID alone identifies the
        /// relay row.
        /// </summary>
        public const string SQL_GET_HEAT_RELAY  = "SELECT A.LANE, A.SWIMTIME, A.RESULTSTATUS, A.RELAYID" +
                                                    " FROM RELAY A WHERE A.HEATID = ? " +
                                                    " ORDER BY A.LANE";

        public const string SQL_GET_INDIV_EVENTS_SPLITS = "SELECT DISTANCE, SWIMTIME FROM SPLIT WHERE SWIMRESULTID = ? ORDER BY DISTANCE";
        public const string SQL_GET_RELAY_EVENTS_SPLITS = "SELECT DISTANCE, SWIMTIME FROM RELAYSPLIT WHERE RELAYID = ? ORDER BY DISTANCE";


        /// <summary>
        /// PARAMRS, PARAMST and PARAMLANE are text tokens, not ? markers. The ", RTIME" text
        /// matches CONST_RTIME, and SQL_UPDATE_REACTION_TIME has the form of a SET clause for it.
        /// The three ? bind athlete, heat and event, in that order.
        /// </summary>
        public const string SQL_UPDATE_SWIMMER_RESULT = "UPDATE SWIMRESULT SET RESULTSTATUS = PARAMRS , SWIMTIME = PARAMST, RTIME , LANE = PARAMLANE " +
                                                          " WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";

        /// <summary>
        /// On an empty table, MAX returns a single NULL row, so the reader has to handle a null
        /// value.
        /// </summary>
        public const string SQL_GET_ID_SWIMRESULT = "SELECT MAX(SWIMRESULTID) FROM SWIMRESULT ";
        public const string SQL_GET_ID_RELAY = "SELECT MAX(RELAYID) FROM RELAY ";

        public const string SQL_INSERT_SWIMMER = "INSERT INTO SWIMRESULT (SWIMRESULTID, ATHLETEID, HEATID, LANE, ENTRYTIME , SWIMEVENTID, AGEGROUPID)" +
                                                " VALUES (?, ?, ?, ?, ? ,?, ?)";

        public const string SQL_INSERT_RELAY = "INSERT INTO RELAY        (RELAYID,      NAME,      HEATID, LANE, ENTRYTIME , SWIMEVENTID, CLUBID)" +
                                                " VALUES (?, ?, ?, ?, ? ,?, ?)";

        /// <summary>
        /// REACTIONTIME is written as the literal -32768, the smallest signed 16-bit value. The
        /// three ? are athlete, relay and relay number.
        /// </summary>
        public const string SQL_INSERT_RELAY_MEMBERS = "INSERT INTO RELAYPOSITION (ATHLETEID, REACTIONTIME, RELAYID, RELAYNUMBER) VALUES (?, -32768, ?, ?) ";
        public const string SQL_UPDATE_RELAY_MEMBERS = "UPDATE RELAYPOSITION SET ATHLETEID = ? WHERE RELAYID = ? AND RELAYNUMBER = ? ";


        /// <summary>
        /// A swimmer row is matched on athlete, heat and event together. The relay form below keys
        /// on the relay id instead of an athlete.
        /// </summary>
        public const string SQL_DELETE_SWIMMER = @"DELETE FROM SWIMRESULT WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";
        public const string SQL_DELETE_RELAY   = @"DELETE FROM RELAY WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";

        public const string SQL_MOVE_LANE_SWIMMER = "UPDATE SWIMRESULT SET LANE = PARAMLANE " +
                                                      " WHERE ATHLETEID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";
        public const string SQL_MOVE_LANE_RELAY = @"UPDATE RELAY SET LANE = PARAMLANE WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";

        /// <summary>
        /// Keyed only by SWIMRESULTID, so the row can move to another heat. PARAMLANE and PARAMHEAT
        /// are replaced as text.
        /// </summary>
        public const string SQL_MOVE_LANE_SWIMMER_HEAT = "UPDATE SWIMRESULT SET LANE = PARAMLANE, HEATID = PARAMHEAT " +
                                                      " WHERE SWIMRESULTID = ?  ";
        public const string SQL_MOVE_LANE_RELAY_HEAT = "UPDATE RELAY SET LANE = PARAMLANE, HEATID = PARAMHEAT WHERE RELAYID = ? ";

        public const string SQL_UPDATE_RELAY_RESULT = "UPDATE RELAY SET RESULTSTATUS = PARAMRS , SWIMTIME = PARAMST, RTIME  , LANE = PARAMLANE " +
                                                        " WHERE RELAYID = ? AND HEATID = ? AND SWIMEVENTID = ?  ";
        public const string SQL_UPDATE_REACTION_TIME = ", REACTIONTIME = RTIME ";
        public const string CONST_RTIME           = ", RTIME";
        /// <summary>
        /// The first ? is RACESTATUS and the second is HEATID, so positional binding must add the
        /// status before the heat id.
        /// </summary>
        public const string SQL_UPDATE_HEAT  = "UPDATE HEAT SET RACESTATUS = ? WHERE HEATID = ?";

        public const string SQL_DELETE_SPLITS_SWIMMER = "DELETE FROM SPLIT WHERE SWIMRESULTID = ?";
        public const string SQL_DELETE_SPLITS_RELAY   = "DELETE FROM RELAYSPLIT WHERE RELAYID = ?";

        /// <summary>
        /// Ends right after VALUES, so the value tuples have to be appended before the statement is
        /// complete.
        /// </summary>
        public const string SQL_INSERT_SPLIT_SWIMMER = "INSERT INTO SPLIT (SWIMRESULTID, DISTANCE, SWIMTIME) VALUES ";
        public const string SQL_INSERT_SPLIT_RELAY = "INSERT INTO RELAYSPLIT (RELAYID, DISTANCE, SWIMTIME) VALUES ";
        
        /// <summary>
        /// LAP is a text token for the new time. The two ? bind the owner id and the distance.
        /// </summary>
        public const string SQL_UPDATE_SPLIT_SWIMMER = "UPDATE SPLIT SET SWIMTIME = LAP WHERE SWIMRESULTID = ? AND DISTANCE = ? ";
        public const string SQL_UPDATE_SPLIT_RELAY = "UPDATE RELAYSPLIT SET SWIMTIME = LAP WHERE RELAYID = ? AND DISTANCE = ? ";

        /// <summary>
        /// A table has one primary key, so SQL_PK_SPLIT can only be added after this drop. While it
        /// is dropped, duplicate (SWIMRESULTID, DISTANCE) rows can be inserted, and adding the key
        /// back then fails.
        /// </summary>
        public const string SQL_ALTER_TABLE_SPLIT_SW = "ALTER TABLE SPLIT DROP CONSTRAINT PK_SPLIT";
        public const string SQL_ALTER_TABLE_SPLIT_RE = "ALTER TABLE RELAYSPLIT DROP CONSTRAINT PK_RELAYSPLIT";
        public const string SQL_PK_SPLIT = "ALTER TABLE SPLIT ADD CONSTRAINT PK_SPLIT PRIMARY KEY(SWIMRESULTID, DISTANCE)";
        public const string SQL_PK_RELAYSPLIT = "ALTER TABLE RELAYSPLIT ADD CONSTRAINT PK_RELAYSPLIT PRIMARY KEY(RELAYID, DISTANCE)";

        /// <summary>
        /// Picks the age group of the given event whose AGEMIN and AGEMAX are both -1.
        /// </summary>
        public const string SQL_SELECT_AGE_GROUP = "SELECT AGEGROUPID FROM AGEGROUP A WHERE AGEMAX = -1 AND AGEMIN = -1 AND SWIMEVENTID = ? ";


        public const string NULL_DATE = "1800";

        /// <summary>
        /// Nine ? bind the first nine columns. POOLGLOBAL, FOLLOWING and ROUNDTOTENTHS are fixed
        /// literals 'T', 'F' and 'F'.
        /// </summary>
        public const string SQL_EXPORT_SESSION = "INSERT INTO SWIMSESSION (SWIMSESSIONID, COURSE, LANEMIN, LANEMAX, TIMING, TOUCHPADMODE, STARTDATE, DAYTIME, SESSIONNUMBER, POOLGLOBAL, FOLLOWING , ROUNDTOTENTHS )" +
                                                                                  " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, 'T', 'F','F')";

        /// <summary>
        /// CLUBTYPE is always written as 1. The four ? are id, code, name and nation.
        /// </summary>
        public const string SQL_EXPORT_CLUBS = "INSERT INTO CLUB (CLUBID, CLUBTYPE, CODE, NAME, NATION) VALUES (?, 1, ?, ?, ?)";

        /// <summary>
        /// Each *NAME token stands for one column value and is replaced as text. None of these are
        /// ? markers.
        /// </summary>
        public const string SQL_EXPORT_EVENTS = "INSERT INTO SWIMEVENT (SWIMEVENTID, SWIMSESSIONID, EVENTNUMBER, GENDER, DAYTIME, ROUND, PREVEVENTID, SORTCODE, SWIMSTYLEID) " +
                                                    " VALUES (*SWIMEVENTID, *SWIMSESSIONID, *EVENTNUMBER, *GENDER, *DAYTIME, *ROUND, *PREVEVENTID, *SORTCODE, *SWIMSTYLEID) ";

        public const string SQL_GET_SWIMSTYLE = "SELECT SWIMSTYLEID, DISTANCE, RELAYCOUNT, STROKE, SORTCODE, UNIQUEID FROM SWIMSTYLE ";

        /// <summary>
        /// YEAR variants include BIRTHDATE and HID variants include SDMSID. The ? counts are 13,
        /// 12, 12 and 11, each matching its column list. LICENSE comes second here, unlike the read
        /// order in SQL_GET_SWIMMERS.
        /// </summary>
        public const string SQL_EXPORT_SWIMMERS_YEAR_HID      = "INSERT INTO ATHLETE (ATHLETEID, LICENSE, BIRTHDATE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER , HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX, SDMSID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
        public const string SQL_EXPORT_SWIMMERS_NOYEAR_HID    = "INSERT INTO ATHLETE (ATHLETEID, LICENSE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER , HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX, SDMSID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
        public const string SQL_EXPORT_SWIMMERS_YEAR_NOHID   = "INSERT INTO ATHLETE (ATHLETEID, LICENSE, BIRTHDATE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER , HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
        public const string SQL_EXPORT_SWIMMERS_NOYEAR_NOHID = "INSERT INTO ATHLETE (ATHLETEID, LICENSE, CLUBID, FIRSTNAME, LASTNAME, NATION, GENDER , HANDICAPS, HANDICAPSB, HANDICAPSM, HANDICAPEX) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
        
        public const string SQL_EXPORT_ENTRIES = "INSERT INTO SWIMRESULT (SWIMRESULTID,ATHLETEID,ENTRYTIME,ENTRYCOURSE,QTDATE,QTCITY,SWIMEVENTID ) " +
                                                 " VALUES (*SWIMRESULTID,*ATHLETEID,*ENTRYTIME,*ENTRYCOURSE,*QTDATE,*QTCITY,*SWIMEVENTID) ";
        public const string SQL_EXPORT_RELAYS  = "INSERT INTO RELAY (RELAYID,CLUBID,GENDER,NAME,RELAYCODE,TEAMNUMBER,ENTRYTIME,QTCITY,QTDATE,SWIMEVENTID,ENTRYCOURSE ) " +
                                                 " VALUES (*RELAYID,*CLUBID,*GENDER,*NAME,*RELAYCODE,*TEAMNUMBER,*ENTRYTIME,*QTCITY,*QTDATE,*SWIMEVENTID,*ENTRYCOURSE ) ";

        /// <summary>
        /// DAYTIME is bound second here, while SQL_GET_HEATS reads it last.
        /// </summary>
        public const string SQL_EXPORT_HEATS   = "INSERT INTO HEAT (HEATID, DAYTIME, HEATNUMBER, SWIMEVENTID, RACESTATUS, SORTCODE) VALUES (?, ?, ?, ?, ?, ?)";

        /// <summary>
        /// The table name and key column are tokens too, so one template can target either
        /// SWIMRESULT or RELAY.
        /// </summary>
        public const string SQL_EXPORT_RESULTS = "UPDATE *TABLE SET HEATID=*HEATID,LANE=*LANE,RESULTSTATUS=*RESULTSTATUS,SWIMTIME=*SWIMTIME,REACTIONTIME=*REACTIONTIME " +
                                                " WHERE PRIMARY_KEY = *PRIMARY_KEY";

        /// <summary>
        /// Uses three plain ? per row, unlike SQL_INSERT_SPLIT_SWIMMER, which expects appended
        /// value text.
        /// </summary>
        public const string SQL_EXPORT_SWIMMERS_SPLITS = "INSERT INTO SPLIT (SWIMRESULTID, DISTANCE, SWIMTIME) VALUES (?,?,?)";

        public const string SQL_EXPORT_RELAYS_SPLITS = "INSERT INTO RELAYSPLIT (RELAYID, DISTANCE, SWIMTIME) VALUES (?,?,?)";
        #endregion
    }

}
