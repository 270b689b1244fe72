/*
 * Builds a LENEX 3.0 XML document from the meet held in Program.MeetManager.TaltaniaMeet and saves
 * it to csExportManager.exportFolder. startLenexExport resets the shared static LenexFile and
 * calls createLenexFile. That method writes the declaration, the LENEX root and CONSTRUCTOR with
 * its CONTACT, then passes a MEETS element to createMeetNode, which adds MEET, POOL and FACILITY
 * before calling createSessionsNode and createClubsNode. Every builder creates its elements from
 * the one LenexFile and appends them into it, and the file is saved only after the whole tree is
 * built. The small get helpers turn meet settings and event keys into LENEX codes, each returning
 * a fixed value if its lookup throws.
 */
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace SyneLin.AppActions.Export
{
    public static class csExportLenexManager
    {
        #region ATTIBUTI
        /// <summary>
        /// Shared by every builder method, which creates elements from this document and appends
        /// them to it; startLenexExport replaces it before each export so the previous export's
        /// tree is not reused.
        /// </summary>
        private static XmlDocument LenexFile = new XmlDocument();
        #endregion

        /// <summary>
        /// Entry point of the export, and the only method here that turns an exception into a user
        /// message; the loading screen is hidden before either message box is shown.
        /// </summary>
        internal static void startLenexExport()
        {
            try
            {
                // Fresh document for this run; the builders below assume it is empty and has no
                // root element yet.
                LenexFile = new XmlDocument();
                createLenexFile();
                // createLenexFile passes its errors on, so a failure shows the error box below
                // instead of the success message.
                csScreenLoadManager.Hide();
                csAppManager.Show(Strings.EXPORT_LenexOK, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception)
            {
                csScreenLoadManager.Hide();
                csAppManager.Show(Strings.EXPORT_LenexErr, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the document from the top down and calls Save only as the last step, so an
        /// exception that reaches this method means no file was written by this call.
        /// </summary>
        private static void createLenexFile()
        {
            try
            {
                // Write down the XML declaration
                XmlDeclaration xmldecl = LenexFile.CreateXmlDeclaration("1.0", "UTF-8", null);
                // On the fresh document DocumentElement is null, and InsertBefore with a null
                // reference node appends at the end, so the declaration becomes the first child,
                // ahead of the LENEX root appended next.
                XmlElement root = LenexFile.DocumentElement;
                LenexFile.InsertBefore(xmldecl, root);
                // entry-node
                XmlElement LENEX = LenexFile.CreateElement(string.Empty, "LENEX", string.Empty);
                LENEX.SetAttribute("version", "3.0");
                // LENEX becomes the single document element under which every other node is
                // placed.
                LenexFile.AppendChild(LENEX);

                XmlElement CONSTRUCTOR = LenexFile.CreateElement(string.Empty, "CONSTRUCTOR", string.Empty);
                CONSTRUCTOR.SetAttribute("name", csAppManager.appName);
                CONSTRUCTOR.SetAttribute("version", Assembly.GetExecutingAssembly().GetName().Version.Major + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor + "." + Assembly.GetExecutingAssembly().GetName().Version.Build + "." + Assembly.GetExecutingAssembly().GetName().Version.MinorRevision);
                LENEX.AppendChild(CONSTRUCTOR);

                XmlElement CONTACT = LenexFile.CreateElement(string.Empty, "CONTACT", string.Empty);
                CONTACT.SetAttribute("name", csAppManager.appName);
                // Contact e-mail and web address come from application settings, not from the meet
                // data.
                CONTACT.SetAttribute("email", SyneLin.Properties.Settings.Default.TALTANIA_MAIL);
                CONTACT.SetAttribute("internet", SyneLin.Properties.Settings.Default.TALTANIA_WEB);
                CONSTRUCTOR.AppendChild(CONTACT);

                XmlElement MEETS = LenexFile.CreateElement(string.Empty, "MEETS", string.Empty);
                LENEX.AppendChild(MEETS);
                createMeetNode(MEETS);

                // exportFolder is passed as the file name, so it must name a file and not only a
                // directory; an existing file at that path is overwritten.
                LenexFile.Save(csExportManager.exportFolder);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sessions are built before clubs so session numbers are generated first; any exception is
        /// passed on to the caller.
        /// </summary>
        private static void createMeetNode(XmlElement xmlMeets)
        {
            try
            {
                // MEET gets its city, name and nation from the meet data and its course, timing
                // and start method from the helpers at the end of this class.
                XmlElement MEET = LenexFile.CreateElement(string.Empty, "MEET", string.Empty);
                MEET.SetAttribute("city", Program.MeetManager.TaltaniaMeet.meetCity);
                MEET.SetAttribute("name", Program.MeetManager.TaltaniaMeet.meetName);
                MEET.SetAttribute("course", getLenexCourse());
                MEET.SetAttribute("timing", getLenexTiming());
                // The meet's country value is converted to a nation code by csCountryManager
                // before it is written.
                MEET.SetAttribute("nation", csCountryManager.getNationCode(Program.MeetManager.TaltaniaMeet.meetCountry));
                MEET.SetAttribute("startmethod", getLenexStartMethod());
                xmlMeets.AppendChild(MEET);

                XmlElement POOL = LenexFile.CreateElement(string.Empty, "POOL", string.Empty);
                // The pool has no separate name here, so the meet city is used as the POOL name.
                POOL.SetAttribute("name", Program.MeetManager.TaltaniaMeet.meetCity);
                // Lane numbers become strings by concatenation with string.Empty; the same first
                // and last lane are repeated on every SESSION POOL.
                POOL.SetAttribute("lanemin", Program.MeetManager.TaltaniaMeet.meet1stLane + string.Empty);
                POOL.SetAttribute("lanemax", Program.MeetManager.TaltaniaMeet.meetLastLane + string.Empty);
                MEET.AppendChild(POOL);

                XmlElement FACILITY = LenexFile.CreateElement(string.Empty, "FACILITY", string.Empty);
                MEET.AppendChild(FACILITY);

                // Children of MEET appear in call order: POOL, FACILITY, SESSIONS, then CLUBS.
                createSessionsNode(MEET);
                // salve all subelements
                createClubsNode(MEET);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one CLUB per meet club, then nested ATHLETES and ENTRIES that follow the loops,
        /// so a club without swimmers or a swimmer without entries still gets an empty container
        /// element.
        /// </summary>
        private static void createClubsNode(XmlElement xmlMeet)
        {
            try
            {
                XmlElement CLUBS = LenexFile.CreateElement(string.Empty, "CLUBS", string.Empty);
                xmlMeet.AppendChild(CLUBS);
                foreach (csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    XmlElement CLUB = LenexFile.CreateElement(string.Empty, "CLUB", string.Empty);
                    CLUB.SetAttribute("name", club.clubName);
                    CLUB.SetAttribute("shortname", club.ClubShortName);
                    CLUB.SetAttribute("code", club.clubLicense);
                    CLUB.SetAttribute("nation", csCountryManager.getNationCode(club.clubCountry));
                    // The club type attribute is always written as an empty string.
                    CLUB.SetAttribute("type", string.Empty);
                    CLUBS.AppendChild(CLUB);
                    //
                    XmlElement ATHLETES = LenexFile.CreateElement(string.Empty, "ATHLETES", string.Empty);
                    CLUB.AppendChild(ATHLETES);
                    foreach (csMeetSwimmer swimmer in club.swimmersList)
                    {
                        XmlElement ATHLETE = LenexFile.CreateElement(string.Empty, "ATHLETE", string.Empty);
                        ATHLETE.SetAttribute("athleteid", swimmer.swimmerLicense);
                        ATHLETE.SetAttribute("lastname", swimmer.swimmerFamilyName);
                        ATHLETE.SetAttribute("firstname", swimmer.swimmerName);
                        ATHLETE.SetAttribute("gender", swimmer.swimmerGender);
                        // int.MinValue marks an unknown birth year and gives an empty birthdate;
                        // otherwise only the year is known, so 1998 becomes 1998-01-01.
                        ATHLETE.SetAttribute("birthdate", (swimmer.swimmerBirthYear == int.MinValue) ? string.Empty : getLenexDate(swimmer.swimmerBirthYear + string.Empty));
                        ATHLETES.AppendChild(ATHLETE);
                        //
                        XmlElement ENTRIES = LenexFile.CreateElement(string.Empty, "ENTRIES", string.Empty);
                        ATHLETE.AppendChild(ENTRIES);
                        foreach (csMeetSwimmerEvent entry in swimmer.swimmerEntriesList)
                        {
                            // These placeholders are passed by ref so getHeat can supply the heat
                            // and lane; they are read only when getHeat returns true.
                            csMeetHeats eventHeat = new csMeetHeats();
                            csMeetSwimmerEvent heatLane = new csMeetSwimmerEvent();
                            XmlElement ENTRY = LenexFile.CreateElement(string.Empty, "ENTRY", string.Empty);
                            // Entry time is formatted from the stored milliseconds by
                            // csSwimManager.getSwimmerTime.
                            ENTRY.SetAttribute("entrytime", csSwimManager.getSwimmerTime(entry.SwimmerEntryMilliSeconds));
                            // eventid uses the same internal event id that createSessionsNode
                            // writes on EVENT, which is what links an entry to its event.
                            ENTRY.SetAttribute("eventid", entry.EventIdInternal + string.Empty);
                            // heat and lane are written only when getHeat finds one, so an entry
                            // with no heat carries just entrytime and eventid.
                            if (csStartListManager.getHeat(entry, swimmer, ref eventHeat, ref heatLane))
                            {
                                ENTRY.SetAttribute("heat".ToLower(), eventHeat.HeatNumber + string.Empty);
                                ENTRY.SetAttribute("lane", heatLane.SwimmerLaneNumber + string.Empty);
                            }
                            ENTRIES.AppendChild(ENTRY);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Pads the year to four digits and appends -01-01, for example 985 becomes 0985-01-01; a
        /// null year throws inside the try and gives an empty string.
        /// </summary>
        private static string getLenexDate(string year)
        {
            try
            {
                return year.PadLeft(4, '0') + "-01-01";
            }
            catch (System.Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Walks days, then their sessions, then each session's events and their heats, appending
        /// one SESSION per session in list order under a single SESSIONS element.
        /// </summary>
        private static void createSessionsNode(XmlElement xmlMeet)
        {
            try
            {
                // controllo generazione numeri sessioni
                csMeetLoadManager.generateMeetsId();
                XmlElement SESSIONS = LenexFile.CreateElement(string.Empty, "SESSIONS", string.Empty);
                xmlMeet.AppendChild(SESSIONS);
                // loop giorni
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    // loop sessioni
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        XmlElement SESSION = LenexFile.CreateElement(string.Empty, "SESSION", string.Empty);
                        SESSION.SetAttribute("date", csAppManager.getDate(session.dateStart));
                        SESSION.SetAttribute("daytime", csAppManager.getTime(session.timeStart));
                        SESSION.SetAttribute("number", session.SessionId);
                        // Uses the same course helper as MEET, so every session carries the meet's
                        // course.
                        SESSION.SetAttribute("course", getLenexCourse());
                        SESSIONS.AppendChild(SESSION);

                        XmlElement POOL = LenexFile.CreateElement(string.Empty, "POOL", string.Empty);
                        POOL.SetAttribute("lanemin", Program.MeetManager.TaltaniaMeet.meet1stLane + string.Empty);
                        POOL.SetAttribute("lanemax", Program.MeetManager.TaltaniaMeet.meetLastLane + string.Empty);
                        SESSION.AppendChild(POOL);
                        //
                        XmlElement EVENTS = LenexFile.CreateElement(string.Empty, "EVENTS", string.Empty);
                        SESSION.AppendChild(EVENTS);
                        // loop eventi
                        foreach (csMeetBasicEvent evt in session.sessionEventList)
                        {
                            XmlElement EVENT = LenexFile.CreateElement(string.Empty, "EVENT", string.Empty);
                            // This internal id is the value ENTRY elements refer to through their
                            // eventid attribute.
                            EVENT.SetAttribute("eventid", evt.eventIdInternal + string.Empty); //numero evento ---> da ID interno taltania
                            EVENT.SetAttribute("number", evt.eventOrder + string.Empty); //numero evento progressivo
                            // A null or empty parent id is written as -1; any other value is
                            // copied unchanged.
                            EVENT.SetAttribute("preveventid", string.IsNullOrEmpty(evt.eventParentID) ? "-1" : evt.eventParentID);
                            EVENT.SetAttribute("gender", Program.MeetManager.getGenderByEvent(evt.eventKey));//campo sesso
                            EVENT.SetAttribute("round", getLenexRound(evt.raceType));
                            EVENT.SetAttribute("daytime", csAppManager.getTime(evt.EventStartTime));
                            EVENTS.AppendChild(EVENT);
                            //                            
                            XmlElement SWIMSTYLE = LenexFile.CreateElement(string.Empty, "SWIMSTYLE", string.Empty);
                            // Relay events take their per-member distance from csSwimManager;
                            // individual events use the distance that MeetManager derives from the
                            // event key.
                            SWIMSTYLE.SetAttribute("distance", (csSwimManager.isRelayEvent(evt.eventKey)) ? csSwimManager.getDistanceByMember(evt.eventKey) + string.Empty : Program.MeetManager.getDistanceEvent(evt.eventKey));//parsing chiave
                            // relaycount is the relay member count for relay events and 1 for
                            // individual events.
                            SWIMSTYLE.SetAttribute("relaycount", (csSwimManager.isRelayEvent(evt.eventKey)) ? csSwimManager.getNumbersMemberRelay(evt.eventKey) + string.Empty : 1 + string.Empty);
                            SWIMSTYLE.SetAttribute("stroke", getLenexStroke(evt.eventKey));
                            EVENT.AppendChild(SWIMSTYLE);
                            // loop heats list
                            XmlElement HEATS = LenexFile.CreateElement(string.Empty, "HEATS", string.Empty);
                            EVENT.AppendChild(HEATS);
                            // createEntries is passed as false, so HEAT elements carry no entries;
                            // swimmer entries are written under the athletes in CLUBS instead.
                            foreach (csMeetHeats heat in evt.HeatsList)
                            {
                                createHeatNode(HEATS, heat, false);
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one HEAT with its id, start time, and the heat number used as both number and
        /// order; unlike the other builders it does not pass exceptions on, so an error here does
        /// not stop the export.
        /// </summary>
        private static void createHeatNode(XmlElement xmlHeats, csMeetHeats heat, bool createEntries)
        {
            try
            {
                XmlElement HEAT = LenexFile.CreateElement(string.Empty, "HEAT", string.Empty);
                HEAT.SetAttribute("heatid", heat.HeatId);
                HEAT.SetAttribute("daytime", csAppManager.getTime(heat.StartHeatTime));
                HEAT.SetAttribute("heatid", heat.HeatId);
                HEAT.SetAttribute("number", heat.HeatNumber + string.Empty);
                HEAT.SetAttribute("order", heat.HeatNumber + string.Empty);
                xmlHeats.AppendChild(HEAT);
                // eventuali entries
                if (createEntries) { createEntriesNode(HEAT, heat); }
            }
            catch (System.Exception)
            {
            }
        }

        private static void createEntriesNode(XmlElement xmlNode, csMeetHeats heat)
        {
        }

        /// <summary>
        /// Tests substrings in a fixed order and returns the first match, so a key holding both FR
        /// and ME gives FREE; a key with none of the five codes gives an empty string, and a null
        /// key throws and also gives an empty string.
        /// </summary>
        private static string getLenexStroke(string eventkey)
        {
            try
            {
                if (eventkey.Contains(@"FR")) { return @"FREE"; }
                if (eventkey.Contains(@"BK")) { return @"BACK"; }
                if (eventkey.Contains(@"BR")) { return @"BREAST"; }
                if (eventkey.Contains(@"BU")) { return @"FLY"; }
                if (eventkey.Contains(@"ME")) { return @"MEDLEY"; }
                return string.Empty;
            }
            catch (System.Exception) { return string.Empty; }
        }

        /// <summary>
        /// Matches the start of raceType; an unrecognised value, or a null one that throws, falls
        /// back to TIM, the same code returned for SLOWER HEATS.
        /// </summary>
        private static string getLenexRound(string raceType)
        {
            try
            {
                if (raceType.StartsWith(@"PRELIM")) { return @"PRE"; }
                if (raceType.StartsWith(@"FINAL")) { return @"FIN"; }
                if (raceType.StartsWith(@"SEMIS")) { return @"SEM"; }
                if (raceType.StartsWith(@"SLOWER HEATS")) { return @"TIM"; }
                if (raceType.StartsWith(@"SWIM OFF")) { return @"SOS"; }
                if (raceType.StartsWith(@"FASTEST HEAT")) { return @"FHT"; }

                return @"TIM";
            }
            catch (System.Exception) { return @"TIM"; }
        }

        private static string getLenexStartMethod()
        {
            try
            {
                // Only the exact value ONE_SIDE gives 1; any other value gives 2, while a null
                // setting throws and gives 1.
                return Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE") ? "1" : "2";
            }
            catch (System.Exception) { return "1"; }
        }

        private static string getLenexTiming()
        {
            try
            {
                // Only E gives AUTOMATIC and every other value gives MANUAL; a null setting throws
                // and gives AUTOMATIC.
                return Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("E") ? "AUTOMATIC" : "MANUAL";
            }
            catch (System.Exception) { return "AUTOMATIC"; }
        }

        private static string getLenexCourse()
        {
            try
            {
                // 25m, 25y and 50m map to SCM, SCY and LCM; any other value, null included,
                // reaches default and gives SCM.
                switch (Program.MeetManager.TaltaniaMeet.meetpoolLength)
                {
                    case "25m": return @"SCM";
                    case "25y": return @"SCY";
                    case "50m": return @"LCM";
                    default: return @"SCM";
                }
            }
            catch (System.Exception) { return @"SCM"; }
        }
    }
}
