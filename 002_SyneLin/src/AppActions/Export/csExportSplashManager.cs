/*
 * Writes the current meet into a fresh copy of a template Jet database file over OLE DB.
 * startSplashExport copies the template to csExportManager.exportFolder. startProcess then opens
 * the shared static connection, resets the id counters and writes data in a fixed order: sessions
 * and events; then clubs with their swimmers, individual entries and relays; then heats with lane
 * results and splits. Each row takes its id from a static counter, and that id is stored back on
 * the in-memory object so later tables can reference it, which makes the call order matter. Every
 * method catches its own exceptions and reports failure through a return value or by skipping the
 * row.
 */
using SyneLin.DataModel;
using SyneLin.DataModel.Import.Splash;
using System.Collections.Generic;
using System;
using SyneLin.ViewModel;
using SyneLin.TranslateResources;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Data.Common;

namespace SyneLin.AppActions.Export
{
    /// <summary>
    /// All state lives in static fields shared by every call, so an export inherits the counters
    /// and connection of the previous one until startProcess resets them, and two exports cannot
    /// run side by side.
    /// </summary>
    public static class csExportSplashManager
    {
        /// <summary>
        /// Opened by startProcess and used by every insert helper, including the public
        /// insertSwimmerEntries, so it must be open before any of them runs; it is closed at the
        /// end of startProcess or by showErrorMessage.
        /// </summary>
        public static OleDbConnection splashConnection;
        /// <summary>
        /// Filled by loadSwimStyleList with three entries per template SWIMSTYLE row and read by
        /// getSplashSwimEvent to turn an event key into a style id.
        /// </summary>
        static List<csSplashStyle> swimStyleList = new List<csSplashStyle>();
        /// <summary>
        /// Each counter is incremented before use, so after the reset in startProcess the first
        /// athlete, club, event, session, result, relay and heat of an export each get id 1001.
        /// </summary>
        static int athleteID = 1000;
        static int clubID = 1000;
        static int swimEventID = 1000;
        static int sessionID = 1000;
        /// <summary>
        /// Counts sessions across the whole meet rather than per day: two days of two sessions each
        /// are numbered 1 to 4.
        /// </summary>
        static int sessionNumber = 0;
        static int swimResultId = 1000;
        static int relayID = 1000;
        static int heatId = 1000;

        
        #region START_SPLASH_EXPORT
        /// <summary>
        /// Entry point with three outcomes: a copy failure and a processing failure each show their
        /// own error, and success shows the confirmation.
        /// </summary>
        internal static void startSplashExport ()
        {
            try
            {
                // The copy has to succeed first, because the connection opened in startProcess
                // uses the copied file as its data source.
                if (copyMDBSample())
                {
                    if (startProcess())
                    {
                        csAppManager.ShowHideSplash(Strings.EXPORT_SplashOK, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        csAppManager.ShowHideSplash(Strings.EXPORT_SplashErr, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    csAppManager.ShowHideSplash(Strings.EXPORT_ErrorCopy, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch(Exception ex)
            {
                // An exception from either step ends in the same general error message as a failed
                // processing run.
                csAppManager.ShowHideSplash(Strings.EXPORT_SplashErr, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region START_PROCESS
        /// <summary>
        /// Runs the stages in the order their ids are needed: heats need event ids from the program
        /// stage and entry and relay ids from the club stage. A failed program or club stage shows
        /// its own message through showErrorMessage and returns false.
        /// </summary>
        private static bool startProcess()
        {
            try
            {
                /* Connect and reset important fields */
                splashConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + csExportManager.exportFolder);
                splashConnection.Open();
                // Resetting here makes every export number its rows from 1001 again, however many
                // exports ran earlier in the same process.
                clubID = 1000;
                athleteID = 1000;
                sessionID = 1000;
                swimEventID = 1000;
                swimResultId = 1000;
                relayID = 1000;
                heatId = 1000;
                sessionNumber = 0;
                // The ids an earlier export left on the heat lanes (and that a final copies from
                // its heats) are cleared too, or insertDataHeat would write no row for a lane
                // without an entry and update another entry's row with its result.
                foreach (csMeetSwimmerEvent lane in Program.MeetManager.TaltaniaMeet.meetDaysList.SelectMany(x => x.daySessionList).SelectMany(x => x.sessionEventList).SelectMany(x => x.HeatsList).SelectMany(x => x.SwimmersHeatList))
                {
                    lane.ExportSplashID = int.MinValue;
                }
                // The program goes first because entry rows look up their event id through
                // getSplashId, which only returns ids assigned in this pass.
                if (insertMeetProgram ())
                {
                    if (insertClubs ())
                    {
                        insertHeats ();
                    }
                    else
                    {
                        return showErrorMessage(1);
                    }
                }
                else
                {
                    return showErrorMessage(0);
                }
                // Only the success path closes the connection here; the reported-failure paths
                // close it inside showErrorMessage.
                splashConnection.Close();
                return true;
            }
            catch(Exception ex)
            {
                // Any exception, such as the file failing to open, returns false, and
                // startSplashExport then shows the general export error.
                return false;
            }
        }

        /// <summary>
        /// Maps a stage code to its message, shows it, closes the shared connection and returns
        /// false, so a caller can hand this result straight back as its own.
        /// </summary>
        private static bool showErrorMessage (int exportType)
        {
            try
            {
                string errorMessage = string.Empty;
                switch (exportType)
                {
                    case 2:
                        errorMessage = Strings.EXPORT_ErrorEntries;
                        break;
                    case 1:
                        errorMessage = Strings.EXPORT_ErrorClubs;
                        break;
                    case 0:
                        errorMessage = Strings.EXPORT_ErrorProgram;
                        break;
                    case 3:
                        errorMessage = Strings.EXPORT_ErrorStartLists;
                        break;
                    case 4:
                        errorMessage = Strings.EXPORT_ErrorResults;
                        break;
                    // An unknown code leaves the message empty, but the dialog is still shown and
                    // the connection still closed.
                    default:
                        break;
                }
                csAppManager.ShowHideSplash(errorMessage, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                splashConnection.Close();
                return false;
            }
            catch (Exception ex)
            {
                // If showing the dialog or closing the connection throws, the result is still
                // false.
                return false;
            }
        }
        #endregion

        #region INSERT_SWIMMER_ENTRIES
        /// <summary>
        /// Expects the open connection and the swimmer's athlete id to be set already;
        /// insertSwimmers assigns both before calling. Returns true even when a single entry row
        /// failed, because insertSwimResultTable handles its own errors.
        /// </summary>
        public static bool insertSwimmerEntries (csMeetSwimmer swimmer)
        {
            try
            {
                foreach (csMeetSwimmerEvent item in swimmer.swimmerEntriesList)
                {
                   insertSwimResultTable(item, swimmer, false);
                }
                // With -1 and no event, this sweeps every event in the meet and copies the athlete
                // id onto each heat lane held by this swimmer's license, while leaving the lanes'
                // entry ids as they are.
                updateSwimmerEventsHeatsSplashId(-1, null, swimmer);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the INSERT by text substitution. An optional value that is missing is removed
        /// from both the column list and the values list, so the column is left out of the row
        /// instead of getting an empty value.
        /// </summary>
        private static void insertSwimResultTable(csMeetSwimmerEvent swimmerEvent, csMeetSwimmer swimmer, bool fromHeats)
        {
            try
            {
                // The counter advances before anything can fail, so a failed insert leaves a gap
                // in the ids but never causes an id to be reused.
                swimResultId++;

                string sql = "INSERT INTO SWIMRESULT (SWIMRESULTID,ATHLETEID,ENTRYTIME,ENTRYCOURSE,QTDATE,QTCITY,SWIMEVENTID ) "
                                        + " VALUES (*SWIMRESULTID,*ATHLETEID,*ENTRYTIME,*ENTRYCOURSE,*QTDATE,*QTCITY,*SWIMEVENTID) ";

                // The entry keeps its row id so the heat stage can later update this row with
                // WHERE SWIMRESULTID = that id.
                swimmerEvent.ExportSplashID = swimResultId;
                swimmerEvent.SwimmerEntered.ExportSplashID = swimmer.ExportSplashID;

                // From the entries stage, the id is copied to the heat lanes of the same event for
                // the same license. From the heat stage, swimmerEvent is the lane itself and
                // already holds the id, so the sweep is skipped.
                if (!fromHeats)
                {
                    updateSwimmerEventsHeatsSplashId(swimResultId, swimmerEvent, swimmer);
                }
                sql = sql.Replace("*SWIMRESULTID", swimResultId.ToString());
                sql = sql.Replace("*ATHLETEID", swimmer.ExportSplashID.ToString());
                // int.MinValue and int.MaxValue both mean that no time is set, here and in every
                // time check below.
                if (swimmerEvent.SwimmerEntryMilliSeconds == int.MinValue ||
                    swimmerEvent.SwimmerEntryMilliSeconds == int.MaxValue)
                {
                    // Removing ",*ENTRYTIME" and then ",ENTRYTIME" drops both the value and its
                    // column, so "ATHLETEID,ENTRYTIME,ENTRYCOURSE" becomes
                    // "ATHLETEID,ENTRYCOURSE". This works because the column is never first in the
                    // list, so it always has a leading comma.
                    sql = sql.Replace(",*ENTRYTIME", string.Empty);
                    sql = sql.Replace(",ENTRYTIME", string.Empty);
                }
                else
                {
                    sql = sql.Replace("*ENTRYTIME", swimmerEvent.SwimmerEntryMilliSeconds.ToString());
                }
                if (string.IsNullOrEmpty(swimmerEvent.SwimmerEntryPool))
                {
                    sql = sql.Replace(",*ENTRYCOURSE", string.Empty);
                    sql = sql.Replace(",ENTRYCOURSE", string.Empty);
                }
                else
                {
                    // A hand-timed entry adds 256 to the course code (258 is 25m by hand), as the
                    // Splash import reads it back.
                    sql = sql.Replace("*ENTRYCOURSE", (getSplashCourse(swimmerEvent.SwimmerEntryPool) + ("M".Equals(swimmerEvent.SwimmerTiming) ? 256 : 0)).ToString());
                }
                if (string.IsNullOrEmpty(swimmerEvent.SwimmerEntryDate))
                {
                    sql = sql.Replace(",*QTDATE", string.Empty);
                    sql = sql.Replace(",QTDATE", string.Empty);
                }
                else
                {
                    
                    // Date and city are free text, so they are bound as "?" parameters below
                    // instead of being pasted into the statement.
                    sql = sql.Replace("*QTDATE", "?");
                }
                if (string.IsNullOrEmpty(swimmerEvent.SwimmerEntryPlace))
                {
                    sql = sql.Replace(",*QTCITY", string.Empty);
                    sql = sql.Replace(",QTCITY", string.Empty);
                }
                else
                {
                    sql = sql.Replace("*QTCITY", "?");
                }
                // The event's export id comes from getSplashId, which gives "-1" when no event has
                // this internal id.
                sql = sql.Replace("*SWIMEVENTID", getSplashId(swimmerEvent.EventIdInternal.ToString()));
                OleDbCommand exportQuery = new OleDbCommand(sql, splashConnection);
                // OLE DB binds "?" placeholders by position, not by name. QTDATE comes before
                // QTCITY in the values list, so the parameters must be added in that order.
                if (!string.IsNullOrEmpty(swimmerEvent.SwimmerEntryDate))
                {
                    exportQuery.Parameters.Add(new OleDbParameter("QTDATE", swimmerEvent.SwimmerEntryDate));
                }
                if (!string.IsNullOrEmpty(swimmerEvent.SwimmerEntryPlace))
                {
                    exportQuery.Parameters.Add(new OleDbParameter("QTCITY", swimmerEvent.SwimmerEntryPlace));
                }
                exportQuery.ExecuteNonQuery();
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// When swimmerEvent is null, every event is walked; otherwise only events with the same
        /// internal id. Lanes are matched by the license of the entered swimmer, not by object
        /// identity, so a lane object apart from the entry still picks up the ids.
        /// </summary>
        private static void updateSwimmerEventsHeatsSplashId(int paramEntryId, csMeetSwimmerEvent swimmerEvent, csMeetSwimmer swimmer)
        {
            try
            {
                foreach (csMeetDays item in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in item.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in swimmerEvent == null ? itemSession.sessionEventList : itemSession.sessionEventList.FindAll(x => x.eventIdInternal == swimmerEvent.EventIdInternal))
                        {
                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                            {
                                foreach (csMeetSwimmerEvent itemSwimmer in itemHeat.SwimmersHeatList.FindAll(x => x.SwimmerEntered.swimmerLicense.Equals(swimmer.swimmerLicense)))
                                {
                                    // A paramEntryId of -1 keeps the lane's current entry id, and
                                    // any other value replaces it; the athlete id is copied in
                                    // both cases.
                                    itemSwimmer.ExportSplashID = paramEntryId == -1 ? itemSwimmer.ExportSplashID : paramEntryId;
                                    itemSwimmer.SwimmerEntered.ExportSplashID = swimmer.ExportSplashID;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The relay counterpart of the sweep above: within events whose internal id is eventId,
        /// every lane with the same RelayID gets the relay's row id, and the id is always
        /// overwritten.
        /// </summary>
        private static void updateRelaysEventsHeatsSplashId(int paramRelayId, int eventId, csMeetRelay relay)
        {
            try
            {
                foreach (csMeetDays item in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in item.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList.FindAll(x => x.eventIdInternal == eventId))
                        {
                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList)
                            {
                                foreach (csMeetSwimmerEvent itemRelay in itemHeat.SwimmersHeatList.FindAll(x => x.RelayID.Equals(relay.RelayID)))
                                {
                                    itemRelay.ExportSplashID = paramRelayId;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region INSERT_RELAY_ENTRIES
        /// <summary>
        /// Must run after insertSwimmers for the same club, because the position rows written for
        /// each relay use the members' athlete ids that insertSwimmers copied onto them.
        /// </summary>
        private static bool insertRelayEntries (csMeetClub club)
        {
            try
            {
                foreach (csMeetRelay item in club.relaysEntryList)
                {
                   insertRelayTable(item, club, null, false, null);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Has two call paths. From the club stage, only relay and club are passed, and the new id
        /// is swept to the heat lanes. From the heat stage, the lane, fromHeats = true and the
        /// event are passed, so the lane gets the id directly and the event id needs no lookup.
        /// </summary>
        private static void insertRelayTable(csMeetRelay relay, csMeetClub club, csMeetSwimmerEvent heatResult = null, bool fromHeats = false, csMeetBasicEvent swimEvent = null)
        {
            try
            {
                // Advanced before the row is written, so the relay row, its code, its heat lane
                // and its position rows all share this one value.
                relayID++;

                string sql = "INSERT INTO RELAY (RELAYID,CLUBID,GENDER,NAME,RELAYCODE,TEAMNUMBER,ENTRYTIME,QTCITY,QTDATE,SWIMEVENTID,ENTRYCOURSE ) "
                                        + " VALUES (*RELAYID,*CLUBID,*GENDER,*NAME,*RELAYCODE,*TEAMNUMBER,*ENTRYTIME,*QTCITY,*QTDATE,*SWIMEVENTID,*ENTRYCOURSE ) ";
                relay.ExportSplashID = relayID;
                if (heatResult != null)
                {
                    heatResult.ExportSplashID = relayID;
                }
                if (!fromHeats)
                {
                    updateRelaysEventsHeatsSplashId(relayID, relay.EventIdInternal, relay);
                }
                sql = sql.Replace("*RELAYID", relayID.ToString());
                sql = sql.Replace("*CLUBID", club.ExportSplashId.ToString());
                // The gender comes from the relay's event key, not from the members, and maps M to
                // 1, F to 2 and anything else to 3.
                sql = sql.Replace("*GENDER", getSplashGender(Program.MeetManager.getGenderByEvent(relay.EventKey)));
                sql = sql.Replace("*NAME", "?");
                // RELAYCODE reuses the relay id, so codes are unique within one export.
                sql = sql.Replace("*RELAYCODE", relayID.ToString());
                sql = sql.Replace("*TEAMNUMBER", "?");

                if (relay.RelayEntryTimeMilliSeconds == int.MinValue ||
                    relay.RelayEntryTimeMilliSeconds == int.MaxValue)
                {
                    sql = sql.Replace(",*ENTRYTIME", string.Empty);
                    sql = sql.Replace(",ENTRYTIME", string.Empty);
                }
                else
                {
                    sql = sql.Replace("*ENTRYTIME", relay.RelayEntryTimeMilliSeconds.ToString());
                }
                if (string.IsNullOrEmpty(relay.RelayPool))
                {
                    sql = sql.Replace(",*ENTRYCOURSE", string.Empty);
                    sql = sql.Replace(",ENTRYCOURSE", string.Empty);
                }
                else
                {
                    sql = sql.Replace("*ENTRYCOURSE", (getSplashCourse(relay.RelayPool) + ("M".Equals(relay.RelayTiming) ? 256 : 0)).ToString());
                }
                if (string.IsNullOrEmpty(relay.RelayEntryDate))
                {
                    sql = sql.Replace(",*QTDATE", string.Empty);
                    sql = sql.Replace(",QTDATE", string.Empty);
                }
                else
                {
                    
                    sql = sql.Replace("*QTDATE", "?");
                }
                if (string.IsNullOrEmpty(relay.RelayEntryPlace))
                {
                    sql = sql.Replace(",*QTCITY", string.Empty);
                    sql = sql.Replace(",QTCITY", string.Empty);
                }
                else
                {
                    sql = sql.Replace("*QTCITY", "?");
                }
                // The heat path takes the id straight from the event being exported. The entry
                // path looks it up by internal id and gets "-1" if no event matches.
                sql = sql.Replace("*SWIMEVENTID", swimEvent != null ? swimEvent.ExportSplashId.ToString() : getSplashId(relay.EventIdInternal.ToString()));
                OleDbCommand exportQuery = new OleDbCommand(sql, splashConnection);
                // A null name is sent as DBNull, so the column is written as NULL instead of the
                // parameter counting as missing.
                exportQuery.Parameters.Add(new OleDbParameter("NAME", (object)relay.DisplayRelayName ?? DBNull.Value));
                // A relay without a team number is exported as team "1".
                exportQuery.Parameters.Add(new OleDbParameter("TEAMNUMBER", string.IsNullOrEmpty(relay.RelayNumberTeam) ? "1" : relay.RelayNumberTeam));
                // The parameters follow the placeholder order NAME, TEAMNUMBER, QTCITY, QTDATE,
                // because OLE DB binds them by position.
                if (!string.IsNullOrEmpty(relay.RelayEntryPlace))
                {
                    exportQuery.Parameters.Add(new OleDbParameter("QTCITY", relay.RelayEntryPlace));
                }
                if (!string.IsNullOrEmpty(relay.RelayEntryDate))
                {
                    exportQuery.Parameters.Add(new OleDbParameter("QTDATE", relay.RelayEntryDate));
                }
                exportQuery.ExecuteNonQuery();
                // Member positions are written only after the relay row. They share its try block,
                // so they are skipped when that insert throws.
                insertRelayOrder(relay);
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes one RELAYPOSITION row per member, in list order and numbered from 1, so a
        /// four-member relay gets positions 1 to 4. Each row gets the fixed reaction-time literal
        /// in the SQL.
        /// </summary>
        private static void insertRelayOrder (csMeetRelay relay)
        {
            try
            {
                int relayNumber = 0;
                foreach (csMeetSwimmer item in relay.swimmersList)
                {
                    OleDbCommand exportQuery = new OleDbCommand(@"INSERT INTO RELAYPOSITION (ATHLETEID, REACTIONTIME, RELAYID, RELAYNUMBER) " +
                                                                                " VALUES (?, -32768, ?, ?) ", splashConnection);
                    relayNumber++;
                    // The member's athlete id is the one updateRelayMembersSplashId copied from
                    // the swimmer's own row during insertSwimmers.
                    OleDbParameter parameter = new OleDbParameter("ATHLETEID", item.ExportSplashID);
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("RELAYID", relay.ExportSplashID);
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("RELAYNUMBER", relayNumber.ToString());
                    exportQuery.Parameters.Add(parameter);
                    exportQuery.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {

            }
        }
      
        #endregion

        #region INSERT_HEATS
        /// <summary>
        /// Walks days, sessions and events in meet order and writes each heat followed right away
        /// by its lanes. Any exception stops the remaining heats and returns false.
        /// </summary>
        private static bool insertHeats ()
        {
            try
            {
                foreach (csMeetDays item in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in item.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            // Heats are written in heat-number order, so ids rise with heat number
                            // within an event; for example, heats stored as 2 then 1 get ids 1001
                            // for heat 1 and 1002 for heat 2.
                            foreach (csMeetHeats itemHeat in itemEvent.HeatsList.OrderBy(x => x.HeatNumber))
                            {
                                OleDbCommand exportQuery = new OleDbCommand(@"INSERT INTO HEAT (HEATID, DAYTIME, HEATNUMBER, SWIMEVENTID, RACESTATUS, SORTCODE) " +
                                                                                                " VALUES (?, ?, ?, ?, ?, ?)", splashConnection);
                                heatId++;
                                // The heat keeps its id so insertDataHeat can put it into each
                                // lane's HEATID.
                                itemHeat.ExportSplashId = heatId;
                                OleDbParameter parameter = new OleDbParameter("HEATID", heatId);
                                exportQuery.Parameters.Add(parameter);
                                parameter = new OleDbParameter("DAYTIME",itemHeat.StartHeatTime.ToShortTimeString());
                                exportQuery.Parameters.Add(parameter);
                                parameter = new OleDbParameter("HEATNUMBER",itemHeat.HeatNumber);
                                exportQuery.Parameters.Add(parameter);
                                // The event id was assigned by insertSessionEvents during the
                                // program stage, which has already run.
                                parameter = new OleDbParameter("SWIMEVENTID", itemEvent.ExportSplashId);
                                exportQuery.Parameters.Add(parameter);
                                parameter = new OleDbParameter("RACESTATUS", getRaceStatus(itemHeat.HeatStatus));
                                exportQuery.Parameters.Add(parameter);
                                parameter = new OleDbParameter("SORTCODE",itemHeat.HeatNumber);
                                exportQuery.Parameters.Add(parameter);
                                exportQuery.ExecuteNonQuery();
                                // Lanes are exported right after their heat row, so every lane
                                // update refers to a heat that already exists.
                                insertDataHeat(itemHeat, itemEvent);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Puts each lane into its heat. It first creates the lane's entry or relay row if the lane
        /// has none yet, then updates that row with heat, lane, status, time and reaction time, and
        /// then adds splits. An exception ends the remaining lanes of this heat.
        /// </summary>
        private static void insertDataHeat (csMeetHeats heat, csMeetBasicEvent swimEvent)
        {
            try
            {

                foreach (csMeetSwimmerEvent swimmer in heat.SwimmersHeatList)
                {
                    int swimEventId = swimEvent.ExportSplashId;
                    // int.MinValue marks a lane with no row yet: startProcess cleared all lane
                    // ids, and the club stage restored them only on lanes that matched an entry or
                    // a relay.
                    if (swimmer.ExportSplashID == int.MinValue)
                    {
                        if (csSwimManager.isRelayEvent(swimEvent.eventKey))
                        {
                            csMeetRelay relay = new csMeetRelay();
                            csMeetClub club = new csMeetClub();
                            // Fills the new relay and club objects with the data held for this
                            // lane's RelayID before the relay row is written.
                            csRelayManager.getRelayData(swimmer.RelayID, ref relay, ref club);
                            insertRelayTable(relay, club, swimmer, true, swimEvent);
                        }
                        else
                        {
                            // The lane serves as its own entry, and the entered swimmer supplies
                            // the athlete id.
                            insertSwimResultTable(swimmer, swimmer.SwimmerEntered, true);
                        }
                    }
                    // A template for both tables; *TABLE and PRIMARY_KEY are filled in below
                    // depending on whether the event is a relay.
                    string sql = @"UPDATE *TABLE SET HEATID=*HEATID,LANE=*LANE,RESULTSTATUS=*RESULTSTATUS,SWIMTIME=*SWIMTIME," +
                                                "REACTIONTIME=*REACTIONTIME " 
                                 + " WHERE PRIMARY_KEY = *PRIMARY_KEY";
                    
                    // "*PRIMARY_KEY" must be replaced before the bare "PRIMARY_KEY" below. In the
                    // other order the placeholder would become "*SWIMRESULTID" and never be
                    // filled.
                    sql = sql.Replace("*PRIMARY_KEY", swimmer.ExportSplashID.ToString());

                    if (swimmer.SwimmerResultTimeMilliSeconds == int.MinValue ||
                        swimmer.SwimmerResultTimeMilliSeconds == int.MaxValue)
                    {
                        // Without a result time, the SWIMTIME assignment and its leading comma are
                        // removed, so the column keeps its current value.
                        sql = sql.Replace(",SWIMTIME=*SWIMTIME", string.Empty);
                    }
                    else
                    {
                        sql = sql.Replace("*SWIMTIME", swimmer.SwimmerResultTimeMilliSeconds.ToString());
                    }

                    if (swimmer.ReactionTimeMilliSeconds == int.MinValue ||
                        swimmer.ReactionTimeMilliSeconds == int.MaxValue)
                    {
                        sql = sql.Replace(",REACTIONTIME=*REACTIONTIME", string.Empty);
                    }
                    else
                    {
                        // Milliseconds become hundredths by integer division, so 655 ms is written
                        // as 65 and 659 ms also as 65.
                        sql = sql.Replace("*REACTIONTIME", (swimmer.ReactionTimeMilliSeconds / 10).ToString());
                    }

                    sql = sql.Replace("*HEATID", heat.ExportSplashId.ToString());
                    sql = sql.Replace("*LANE", swimmer.SwimmerLaneNumber.ToString());
                    sql = sql.Replace("*RESULTSTATUS", getResultStatus(swimmer.ResultStatus).ToString());
                    // Example for an individual lane: "UPDATE SWIMRESULT SET
                    // HEATID=1003,LANE=4,RESULTSTATUS=0,SWIMTIME=65230,REACTIONTIME=65 WHERE
                    // SWIMRESULTID = 1012".
                    sql = csSwimManager.isRelayEvent(swimEvent.eventKey) ? sql.Replace("*TABLE", "RELAY") : sql.Replace("*TABLE", "SWIMRESULT");
                    sql = csSwimManager.isRelayEvent(swimEvent.eventKey) ? sql.Replace("PRIMARY_KEY", "RELAYID") : sql.Replace("PRIMARY_KEY", "SWIMRESULTID");

                    OleDbCommand exportQuery = new OleDbCommand(sql, splashConnection);
                    exportQuery.ExecuteNonQuery();
                    // Splits are written only for lanes that have a final time.
                    if (swimmer.SwimmerResultTimeMilliSeconds != int.MinValue &&
                        swimmer.SwimmerResultTimeMilliSeconds != int.MaxValue)
                    {
                        insertSplits(swimmer);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes one split row for each lap that has a time. The table is chosen from the event
        /// key, and the same row id serves as SWIMRESULTID or RELAYID.
        /// </summary>
        private static void insertSplits (csMeetSwimmerEvent swimmerEvent)
        {
            try
            {
                foreach (csLaps item in swimmerEvent.LapTimesList)
                {
                    if (item.TimeMilliSeconds != int.MinValue &&
                        item.TimeMilliSeconds != int.MaxValue)
                    {
                        OleDbCommand exportQuery = new OleDbCommand(csSwimManager.isRelayEvent(swimmerEvent.EventKey) ? "INSERT INTO RELAYSPLIT (RELAYID, DISTANCE, SWIMTIME) VALUES (?,?,?)" :
                                                                            "INSERT INTO SPLIT (SWIMRESULTID, DISTANCE, SWIMTIME) VALUES (?,?,?)", splashConnection);
                        // The parameter name is the same for both tables. Binding is by position,
                        // so for a relay lane this value fills RELAYID with the relay's row id.
                        OleDbParameter parameter = new OleDbParameter("SWIMRESULTID", swimmerEvent.ExportSplashID);
                        exportQuery.Parameters.Add(parameter);
                        // The lap label is parsed as the split distance, so "100" becomes 100. A
                        // label that is not a number throws and ends the splits for this lane.
                        parameter = new OleDbParameter("DISTANCE", int.Parse(item.Lap));
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("SWIMTIME", item.TimeMilliSeconds);
                        exportQuery.Parameters.Add(parameter);
                        exportQuery.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Maps the lane status text to its export code. An unknown status, and null, gives 0, the
        /// same as VALID.
        /// </summary>
        private static int getResultStatus (string resultStatus)
        {
            try
            {
                switch (resultStatus)
                {
                    case "VALID": return 0;
                    case "DSQ": return 2;
                    case "DNF": return 4;
                    case "WDR": return 6;
                    case "DNS": return 3;
                    case "OTL": return 13;
                    default: return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns a boxed int because the value goes straight into an OleDbParameter. An unknown
        /// status gives 1, the same as HEAT_NOT_STARTED.
        /// </summary>
        private static object getRaceStatus (string heatStatus)
        {
            try
            {
                switch (heatStatus)
                {
                    case "HEAT_NOT_STARTED": return 1;
                    case "HEAT_STARTED": return 2;
                    case "HEAT_FINISHED": return 3;
                    case "HEAT_OFFICIAL": return 4;
                    default: return 1;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Turns a millisecond time into text, and either "no time" value into an empty string.
        /// </summary>
        private static string getEntryTime (int entryTime)
        {
            try
            {
                if (entryTime == int.MinValue || entryTime == int.MaxValue)
                {
                    return string.Empty;
                }
                return entryTime.ToString();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        #endregion

        #region INSERT_PROGRAM
         /// <summary>
         /// Loads the style table, then writes each session in meet order followed by its events. A
         /// failed event stage asks the user whether to go on.
         /// </summary>
         private static bool insertMeetProgram ()
        {
            try
            {


                // The style list must be loaded before any event is written, because each event's
                // SWIMSTYLEID is looked up in it; if loading fails, the whole program stage fails.
                if (!loadSwimStyleList())
                {
                        return false;
                }

                /* Insert the program itself */
                foreach (csMeetDays itemDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        // The session id and number advance together, so both count up across the
                        // whole meet rather than per day.
                        sessionID++; sessionNumber++;
                        OleDbCommand exportQuery = new OleDbCommand("INSERT INTO SWIMSESSION (SWIMSESSIONID, COURSE, LANEMIN, LANEMAX, TIMING, TOUCHPADMODE, STARTDATE, DAYTIME, SESSIONNUMBER, POOLGLOBAL, FOLLOWING , ROUNDTOTENTHS ) "
                                                                        + "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, 'T', 'F','F')", splashConnection);
                        OleDbParameter parameter = null;
                        itemSession.ExportSplashId = sessionID;
                        parameter = new OleDbParameter("SWIMSESSIONID", sessionID);
                        exportQuery.Parameters.Add(parameter);
                        // The course is taken from the meet's pool length, so every session gets
                        // the same course.
                        parameter = new OleDbParameter("COURSE", getSplashCourse(Program.MeetManager.TaltaniaMeet.meetpoolLength));
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("LANEMIN", Program.MeetManager.TaltaniaMeet.meet1stLane);
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("LANEMAX", Program.MeetManager.TaltaniaMeet.meetLastLane);
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("TIMING", getSplashTiming());
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("TOUCHPADMODE", getSplashTouchPadMode());
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("STARTDATE", itemSession.dateStart);
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("DAYTIME", itemSession.timeStart);
                        exportQuery.Parameters.Add(parameter);
                        parameter = new OleDbParameter("SESSIONNUMBER", sessionNumber);
                        exportQuery.Parameters.Add(parameter);
                        exportQuery.ExecuteNonQuery();

                        // Yes moves on to the next session, leaving the events of this session
                        // that come after the failure unwritten; No stops the program stage, and
                        // startProcess then reports the program error.
                        if (!insertSessionEvents (itemSession))
                        {
                            if (csAppManager.ShowHideSplash(Strings.EXPORT_EventsError1 + itemSession.idSession.ToString() + '\n' + Strings.TIMING_StopMapping3, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the template's own SWIMSTYLE table, so it only works after the template has been
        /// copied and the connection opened.
        /// </summary>
        private static bool loadSwimStyleList ()
        {
            try
            {
                swimStyleList = new List<csSplashStyle>();
                OleDbCommand exportQuery = new OleDbCommand(@"SELECT SWIMSTYLEID, DISTANCE, RELAYCOUNT, STROKE, SORTCODE, UNIQUEID FROM SWIMSTYLE ", splashConnection);

                OleDbDataReader dts = exportQuery.ExecuteReader();
                while (dts.Read())
                {
                    // Each style row is added three times with gender 0, 1 and 2 set on the probe
                    // event before its key is built, so the three entries can carry different
                    // keys.
                    for (int gender = 0; gender <= 2; gender++)
                    {
                        csSplashStyle swimStyle = new csSplashStyle();
                        swimStyle.SwimStyleID = dts.GetInt32(0);
                        // The typed getters must match the template's column types; a mismatch
                        // throws, and the load then fails.
                        swimStyle.Distance = dts.GetInt16(1);
                        swimStyle.RelayCount = dts.GetInt16(2);
                        swimStyle.Stroke = dts.GetInt16(3);
                        swimStyle.SortCode = dts.GetInt32(4);
                        swimStyle.UniqueId = dts.GetInt16(5);
                        csMeetBasicEvent current = new csMeetBasicEvent();
                        current.eventDistance = dts.GetInt16(1).ToString();
                        current.eventStroke = dts.GetInt16(3).ToString();
                        current.eventGender = gender.ToString();
                        // Any RelayCount other than 1 is passed as a relay style.
                        csSplashManager.getEventKey(current, swimStyle.RelayCount, swimStyle.RelayCount == 1 ? false : true);
                        swimStyle.EventKey = current.eventKey;
                        swimStyleList.Add(swimStyle);
                    }
                }
                dts.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes one SWIMEVENT row per event in list order. EVENTNUMBER and SORTCODE both come
        /// from the event's order, and the session id must already be set by the caller.
        /// </summary>
        private static bool insertSessionEvents (csMeetSessions session)
        {
            try
            {
                /* For each event, insert it with the right code */
                foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                {
                    swimEventID++;
                    string sql = "INSERT INTO SWIMEVENT (SWIMEVENTID, SWIMSESSIONID, EVENTNUMBER, GENDER, DAYTIME, ROUND, PREVEVENTID, SORTCODE, SWIMSTYLEID) "
                                + " VALUES (*SWIMEVENTID, *SWIMSESSIONID, *EVENTNUMBER, *GENDER, *DAYTIME, *ROUND, *PREVEVENTID, *SORTCODE, *SWIMSTYLEID) ";


                                sql = sql.Replace("*SWIMEVENTID", swimEventID.ToString());
                                sql = sql.Replace("*SWIMSESSIONID", session.ExportSplashId.ToString());
                                sql = sql.Replace("*EVENTNUMBER", itemEvent.eventOrder.ToString());
                    // The id is stored on the event before the insert runs, so getSplashId can
                    // find it even if this insert throws.
                    itemEvent.ExportSplashId = swimEventID;
                                sql = sql.Replace("*GENDER", getSplashGender(itemEvent));
                                // DAYTIME is pasted into the SQL as a double-quoted literal. Its
                                // text comes from ToShortTimeString, which follows the current
                                // culture, for example "09:30".
                                sql = sql.Replace("*DAYTIME", "\"" + itemEvent.EventStartTime.ToShortTimeString() + "\"");
                                sql = sql.Replace("*ROUND", getSplashRound(itemEvent.raceType));
                                // The parent's id is read through getSplashId. The parent gets its
                                // id only when the walk reaches it, so it has to come earlier in
                                // day, session and event order for the id to belong to this
                                // export; an event without a parent gets "-1".
                                sql = sql.Replace("*PREVEVENTID", !string.IsNullOrEmpty(itemEvent.eventParentID) ? getSplashId(itemEvent.eventParentID) : "-1");
                                sql = sql.Replace("*SORTCODE", itemEvent.eventOrder.ToString());
                                // An event key with no matching style falls back to style id 1001.
                                sql = sql.Replace("*SWIMSTYLEID", getSplashSwimEvent(itemEvent.eventKey).ToString());
                    OleDbCommand exportQuery = new OleDbCommand(sql, splashConnection);
                    exportQuery.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Does a linear search over every event in the meet, comparing the string form of each
        /// internal id with eventID, and returns the export id of the first match or "-1". It is
        /// only meaningful after insertSessionEvents has set the ids in this export.
        /// </summary>
        internal static string getSplashId(string eventID)
        {
            try
            {
                foreach (csMeetDays itemDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions itemSession in itemDay.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in itemSession.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal.ToString().Equals(eventID))
                            {
                                return itemEvent.ExportSplashId.ToString();
                            }
                        }
                    }
                }
                return "-1";
            }
            catch (Exception ex)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Returns the style id of the first list entry whose key equals eventKey, or 1001 when
        /// none matches or the lookup throws.
        /// </summary>
        private static int getSplashSwimEvent(string eventKey)
        {
            try
            {
                csSplashStyle swimStyle = swimStyleList.Find(x => x.EventKey.Equals(eventKey));
                return swimStyle != null ? swimStyle.SwimStyleID : 1001;
            }
            catch (Exception ex)
            {
                return 1001;
            }
        }

        /// <summary>
        /// Prefixes are tested in order and the first match wins. TIMED EVENT, SLOWER HEATS and
        /// anything unmatched all give "1". A null race type throws, and the catch also gives "1".
        /// </summary>
        private static string getSplashRound(string raceType)
        {
            try
            {
                /* Timed event */
                if (raceType.StartsWith("TIMED EVENT"))
                {
                    return "1";
                }
                /* Final round */
                else if (raceType.StartsWith("FINAL"))
                {
                    return "9";

                }
                /* Semifinals */
                else if (raceType.StartsWith("SEMIS"))
                {
                    return "6";
                }
                /* Swim-Off */
                else if (raceType.StartsWith("SWIM OFF"))
                {
                    return "7";
                }
                /* Timed final */
                else if (raceType.StartsWith("FASTEST HEAT"))
                {
                    return "8";
                }
                /* Timed final */
                else if (raceType.StartsWith("SLOWER HEATS"))
                {
                    return "1";
                }
                /* Preliminaries */
                else if (raceType.StartsWith("PRELIM"))
                {
                    return "2";
                }
                /* Others */
                else
                {
                    return "1";
                }
            }
            catch (Exception ex)
            {
                return "1";
            }
        }

        /// <summary>
        /// Maps the gender of the event key to M as "1", F as "2" and anything else as "3".
        /// </summary>
        private static string getSplashGender(csMeetBasicEvent eventGender)
        {
            try
            {
                switch (Program.MeetManager.getGenderByEvent(eventGender.eventKey))
                {
                    case "M": return "1";
                    case "F": return "2";
                    default: return "3";
                }
            }
            catch (Exception ex)
            {
                return "3";
            }
        }

        /// <summary>
        /// The same mapping for a gender text; null falls through to the default, "3".
        /// </summary>
        public static string getSplashGender(string gender)
        {
            try
            {
                switch (gender)
                {
                    case "M": return "1";
                    case "F": return "2";
                    default: return "3";
                }
            }
            catch (Exception ex)
            {
                return "3";
            }
        }
        #endregion

        #region INSERT_CLUBS
        /// <summary>
        /// Writes each club, then its swimmers and their entries, then its relays. A failure in
        /// swimmers or relays asks the user whether to continue; No returns false.
        /// </summary>
        private static bool insertClubs ()
        {
            try
            {
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    clubID++;
                    OleDbCommand exportQuery = new OleDbCommand("INSERT INTO CLUB (CLUBID, CLUBTYPE, CODE, NAME, NATION) " +
                                                                        "VALUES (?, 1, ?, ?, ?)", splashConnection);
                    OleDbParameter parameter = null;
                    club.ExportSplashId = clubID;
                    parameter = new OleDbParameter("CLUBID", club.ExportSplashId);
                    exportQuery.Parameters.Add(parameter);
                    // The export code prefers SplashClubLicense and falls back to the club's own
                    // license when that is empty.
                    parameter = new OleDbParameter("CODE", string.IsNullOrEmpty(club.SplashClubLicense) ? club.clubLicense : club.SplashClubLicense);
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("NAME", club.clubName);
                    exportQuery.Parameters.Add(parameter);
                    // The nation is the three-letter code found by getCountryCode, or empty text
                    // when the country is unknown.
                    parameter = new OleDbParameter("NATION", getCountryCode(club.clubCountry));
                    exportQuery.Parameters.Add(parameter);
                    exportQuery.ExecuteNonQuery();
                    // Swimmers must go in before the club's relays, because insertSwimmers copies
                    // each athlete id onto the matching relay members, and insertRelayOrder writes
                    // those ids.
                    if (!insertSwimmers(club))
                    {
                        // Yes continues with this club's relays and the remaining clubs.
                        if (csAppManager.ShowHideSplash(Strings.EXPORT_SwimmersError + club.clubName + '\n' + Strings.TIMING_StopMapping3, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                    }

                    if (!insertRelayEntries (club))
                    {
                        if (csAppManager.ShowHideSplash(Strings.EXPORT_ErrorRelays + club.clubName + '\n' + Strings.TIMING_StopMapping3, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies an athlete id onto the member with the same license in every relay of this club;
        /// within a relay only the first match is changed.
        /// </summary>
        private static void updateRelayMembersSplashId (csMeetClub club, string license, int splashId)
        {
            try
            {
                foreach (csMeetRelay itemRelay in club.relaysEntryList)
                {
                    csMeetSwimmer relaySwimmer = itemRelay.swimmersList.Find (x=>x.swimmerLicense.Equals(license));
                    if (relaySwimmer != null)
                    {
                        relaySwimmer.ExportSplashID = splashId;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
      
        /// <summary>
        /// For each swimmer: assign an athlete id, write the athlete row, write the swimmer's
        /// entries, then copy the id onto the club's relay members. If the user declines to
        /// continue after an entry failure, the remaining swimmers are skipped.
        /// </summary>
        private static bool insertSwimmers (csMeetClub club)
        {
            try
            {
                /* Insert the swimmers in that club */
                foreach (csMeetSwimmer item in club.swimmersList)
                {
                    athleteID++;
                    // OLE DB binds by position, so the parameters below must be added in the same
                    // order as the placeholders in the statement built for this swimmer; BIRTHDATE
                    // and SDMSID are added only when they have a value.
                    OleDbCommand exportQuery = new OleDbCommand(csSplashManager.getSwimmersSQL(item), splashConnection);
                    OleDbParameter parameter = null;
                    item.ExportSplashID = athleteID;
                    parameter = new OleDbParameter("ATHLETEID", item.ExportSplashID);
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("LICENSE", string.IsNullOrEmpty(item.SplashLicense) ? item.swimmerLicense : item.SplashLicense);
                    exportQuery.Parameters.Add(parameter);
                    if (item.swimmerBirthYear != int.MinValue)
                    {
                        // Only the birth year is known, so the date is set to January 1 of that
                        // year: 2009 becomes 2009-01-01.
                        parameter = new OleDbParameter("BIRTHDATE", new System.DateTime(item.swimmerBirthYear, 1,1));
                        exportQuery.Parameters.Add(parameter);
                    }
                    parameter = new OleDbParameter("CLUBID", club.ExportSplashId);
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("FIRSTNAME", item.swimmerName);
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("LASTNAME", item.swimmerFamilyName);
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("NATION",getCountryCode(item.swimmerCountry));
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("GENDER", getSplashGender(item.swimmerGender));
                    exportQuery.Parameters.Add(parameter);
                    // getHandicap strips the class prefix and parses the rest, so "S7" gives 7 and
                    // an empty value gives 0; HANDICAPEX is sent as it is.
                    parameter = new OleDbParameter("HANDICAPS", getHandicap(item.HandicapS,"S"));
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HANDICAPSB",getHandicap(item.HandicapSB,"SB"));
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HANDICAPSM", getHandicap(item.HandicapSM,"SM"));
                    exportQuery.Parameters.Add(parameter);
                    parameter = new OleDbParameter("HANDICAPEX", item.HandicapEX);
                    exportQuery.Parameters.Add(parameter);
                    if (item.SDMSID != int.MinValue)
                    {
                        parameter = new OleDbParameter("SDMSID", item.SDMSID);
                        exportQuery.Parameters.Add(parameter);
                    }

                    exportQuery.ExecuteNonQuery();
                    // Entries are written right after the athlete row, while the athlete id just
                    // assigned is on the swimmer.
                    if (!insertSwimmerEntries (item))
                    {
                        if (csAppManager.ShowHideSplash(Strings.EXPORT_ErrorEntries + " " + item.swimmerFamilyName + ", " + item.swimmerName + '\n' + Strings.TIMING_StopMapping3, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                    }
                    updateRelayMembersSplashId(club, item.swimmerLicense, athleteID);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Matches the text against country names and three-letter codes, returning the code of the
        /// first match, so a code passed in comes back unchanged; no match gives empty text.
        /// </summary>
        public static string getCountryCode(string clubCountry)
        {
            try
            {
                csCountry country = Program.MeetManager.countryList.allCountries.Find(x => x.Name.Equals(clubCountry) || x.Three_letter_code.Equals(clubCountry));
                return country != null ? country.Three_letter_code : string.Empty;
            }
            catch(Exception ex)
            {
                return string.Empty;
            }
        }
        #endregion

        #region MEET_INFORMATION
        /// <summary>
        /// Maps the meet's touchpad setting: TWO_SIDES gives 2, and ONE_SIDE or anything else gives
        /// 1.
        /// </summary>
        private static int getSplashTouchPadMode ()
        {
            try
            {
                switch (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads)
                {
                    case "ONE_SIDE": return 1;
                    case "TWO_SIDES": return 2;
                    default: return 1;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Maps the meet's timing: M gives 2, and E or anything else gives 1.
        /// </summary>
        private static int getSplashTiming ()
        {
            try
            {
                switch (Program.MeetManager.TaltaniaMeet.meetpoolTiming)
                {
                    case "E": return 1;
                    case "M": return 2;
                    default: return 1;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Maps a pool length text to a course code: 50m gives 1, 25y gives 3, and 25m or anything
        /// else gives 2. Entry rows add 256 to this code for hand timing.
        /// </summary>
        private static int getSplashCourse(string pool)
        {
            try
            {
                switch (pool)
                {
                    case "25m": return 2;
                    case "50m": return 1;
                    case "25y": return 3;
                    default: return 2;
                }
            }
            catch (Exception ex)
            {
                return 2;
            }
        }
        #endregion

        #region FOLDER
        /// <summary>
        /// Copies the template file named in the application settings, from the application's base
        /// folder to the export path. Any failure returns false, and startSplashExport then shows
        /// the copy error.
        /// </summary>
        private static bool copyMDBSample ()
        {
            try
            {
                string fileSplash = AppDomain.CurrentDomain.BaseDirectory + Properties.Settings.Default.EXPORT_SPLASH_MDB;
                if (File.Exists(csExportManager.exportFolder))
                {
                    // The two-argument File.Copy throws when the target exists, so an earlier
                    // export file is deleted first.
                    File.Delete(csExportManager.exportFolder);
                }
                File.Copy(fileSplash, csExportManager.exportFolder);
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region AUX Functions
        /// <summary>
        /// Removes every occurrence of the class prefix and parses what is left, so ("SB12", "SB")
        /// gives 12. Empty input, or text that does not parse, gives 0.
        /// </summary>
        internal static int getHandicap (string value, string type)
        {
            try
            {
                if (string.IsNullOrEmpty (value))
                {
                    return 0;
                }
                else
                {
                    return Int32.Parse(value.Replace (type, string.Empty));
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion
    }
}
