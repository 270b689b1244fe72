/*
 * Builds the meet tree shown in the DevExpress TreeList from the meet held by Program.MeetManager.
 * loadMeetTree walks days, sessions and events, then hands each event to loadEntries or
 * loadStartLists depending on csTreeMeetManager.heatsMode; those add swimmer or heat nodes and
 * nest relay members beneath them. reCreateProcess rebuilds the entry lists, clears the tree,
 * reloads it and expands it. The other helpers reorder swimmers in heats, number sessions and
 * heats, list swimmers still free for an event, and show or dispose one shared wait form. Every
 * method catches all exceptions, so a failure silently ends that method or loop step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyneLin.AppActions.Meet
{
    public static class csMeetLoadManager
    {
        /// <summary>
        /// One wait form shared by reCreateEntryList, generateHeats and closeFormWait; each of the
        /// first two replaces it with a new instance, so closeFormWait only disposes the most
        /// recently shown one.
        /// </summary>
        private static Forms.frmWait frmwait = new Forms.frmWait();
        internal static ctrlTreeMeet ctrlTreeMeet;

        /// <summary>
        /// Adds the heats of one event under its node and the swimmers under each heat. Heats and
        /// swimmers each get their own try, so one bad heat or swimmer is skipped while the rest
        /// still load.
        /// </summary>
        internal static void loadStartLists(DataModel.csMeetBasicEvent eventMeet, TreeListNode singleEventNode, TreeListNode eventNode)
        {
            try
            {
                singleEventNode.SetValue(ViewModel.csTreeMeetManager.TREE_ENTRIES_ENTRY_SECONDS, eventMeet.SeedManual);
                // In edit mode, an event with its entries flag set gets a warning image outside
                // run mode, but the status switch below replaces it when a heat status is known.
                if (Program.MeetManager.TaltaniaMeet.Status.EditMode)
                {
                    if (eventMeet.EntriesFlagActivated && !ViewModel.csTreeMeetManager.runMode)
                    {
                        singleEventNode.StateImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_EVENT;
                    }
                }
                // The event-wide status from getHeatStatus decides the event image; any value
                // other than these three cases leaves the image as set above.
                switch (Program.MeetManager.getHeatStatus(eventMeet))
                {
                    case ("HEAT_OFFICIAL"):
                        singleEventNode.StateImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_OFFICIAL;
                        break;
                    case ("HEAT_STARTED"):
                        singleEventNode.StateImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_INIT_CHRONO;
                        break;
                    case ("HEAT_FINISHED"):
                        singleEventNode.StateImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_SAVE;
                        break;
                    default:
                        break;
                }
                // The preview tree is made read-only before nodes are added, so nodes created here
                // cannot be edited inline.
                ViewModel.csTreeMeetManager.treeMeetPreview.OptionsBehavior.Editable = false;
                foreach (DataModel.csMeetHeats sHeat in eventMeet.HeatsList)
                {
                    // Declared outside the try so the swimmer loop below still runs even if
                    // building the heat node throws; in that case it stays null.
                    TreeListNode heatNode = null;
                    try
                    {
                        // Starting image for the heat: seeded heats get the prize image, otherwise
                        // a race type beginning with "FINAL" or "FASTEST HEAT" gets the medal,
                        // e.g. "FINAL A" gives the medal, and anything else the chrono image.
                        int ImageIndexH = sHeat.IsSeeded ? ViewModel.csTreeMeetManager.TREE_IMAGE_PRIZE :
                            eventMeet.raceType.StartsWith("FINAL") ||
                            eventMeet.raceType.StartsWith("FASTEST HEAT") ?
                            ViewModel.csTreeMeetManager.TREE_IMAGE_MEDAL : ViewModel.csTreeMeetManager.TREE_IMAGE_CHRONO;

                        // Run mode starts from the chrono image; finished or official heats get
                        // the save or official image only when ResultsStatus is true, otherwise
                        // the NO image.
                        if (ViewModel.csTreeMeetManager.runMode)
                        {
                            ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_CHRONO;
                            if (sHeat.HeatStatus.Equals("HEAT_FINISHED"))
                            {
                                if (sHeat.ResultsStatus)
                                    ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_SAVE;
                                else
                                    ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_NO;
                            }
                            if (sHeat.HeatStatus.Equals("HEAT_OFFICIAL"))
                            {
                                if (sHeat.ResultsStatus)
                                    ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_OFFICIAL;
                                else
                                    ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_NO;
                            }
                        }
                        // For these three statuses this switch overrides whatever the blocks above
                        // chose, so the run-mode choice only survives for any other status.
                        switch (sHeat.HeatStatus)
                        {
                            case ("HEAT_OFFICIAL"):
                                ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_OFFICIAL;
                                break;
                            case ("HEAT_STARTED"):
                                ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_INIT_CHRONO;
                                break;
                            case ("HEAT_FINISHED"):
                                ImageIndexH = ViewModel.csTreeMeetManager.TREE_IMAGE_SAVE;
                                break;
                            default:
                                break;
                        }

                        // The heat node key is "*HEAT_EVENT*" + event key + "*HEAT_NUMBER*" + heat
                        // number, e.g. heat 2 gives "...*HEAT_NUMBER*2"; the same string is passed
                        // twice and the heat object itself is attached.
                        heatNode = ViewModel.csTreeMeetManager.createSingleNode(TranslateResources.Strings.APPLICATION_HeatNumber + sHeat.HeatNumber.ToString(),
                            "*HEAT_EVENT*" + sHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + sHeat.HeatNumber.ToString(),
                            "*HEAT_EVENT*" + sHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + sHeat.HeatNumber.ToString(),
                            singleEventNode, string.Empty, string.Empty, ImageIndexH, eventMeet.eventIdInternal.ToString(), string.Empty, sHeat.StartHeatTime.ToShortTimeString(),
                            string.Empty, sHeat.HeatNumber.ToString(), sHeat.SwimmersSeededManual, false, String.Empty, null, sHeat, string.Empty);
                    }
                    catch (Exception) { }

                    // Each swimmer is in its own try, so a missing name or license skips only that
                    // swimmer's node.
                    foreach (DataModel.csMeetSwimmerEvent swimmerInHeat in sHeat.SwimmersHeatList)
                    {
                        try
                        {
                            string swimmerEntryName = string.Empty;
                            int ImageIndex = 0;
                            string swimmerAlertEntryName = string.Empty;
                            // isRelay returning -1 means an individual event here. The label joins
                            // the uppercased family name cut to 20 characters, the given name cut
                            // to 10, and the birth year, left empty when it is Int32.MinValue;
                            // e.g. "Doe", "Jane", 2005 gives "DOE, JANE - 2005".
                            if (DataModel.csSwimManager.isRelay(eventMeet.eventKey, false) == -1)
                            {
                                swimmerEntryName = (swimmerInHeat.SwimmerEntered.swimmerFamilyName.Length <= 20 ? swimmerInHeat.SwimmerEntered.swimmerFamilyName.ToUpper() : swimmerInHeat.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper()) + ", " +
                                   (swimmerInHeat.SwimmerEntered.swimmerName.Length <= 10 ? swimmerInHeat.SwimmerEntered.swimmerName.ToUpper() : swimmerInHeat.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper()) + " - " +
                                   (swimmerInHeat.SwimmerEntered.swimmerBirthYear == Int32.MinValue ? String.Empty : swimmerInHeat.SwimmerEntered.swimmerBirthYear.ToString());
                                ImageIndex = swimmerInHeat.SwimmerEntered.swimmerGender.Equals("F") ? ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : ViewModel.csTreeMeetManager.TREE_IMAGE_MAN;
                            }
                            else
                            {
                                swimmerEntryName = swimmerInHeat.DisplayRelayName;
                                ImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_RELAY;
                                // A relay that does not list exactly four members gets the warning
                                // image, and its name goes into the alert text passed to the node.
                                if (swimmerInHeat.RelayMembersList.Count != 4)
                                {
                                    ImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_RELAY;
                                    swimmerAlertEntryName = swimmerEntryName;
                                }
                            }

                            // A changed entry gets a warning image chosen by gender for individual
                            // events, or the relay warning image.
                            if (swimmerInHeat.EntryChanged)
                            {
                                ImageIndex = DataModel.csSwimManager.isRelay(eventMeet.eventKey, false) == -1 ?
                                   swimmerInHeat.SwimmerEntered.swimmerGender.Equals("F") ? ViewModel.csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_FEMALE : ViewModel.csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_MALE :
                                   ViewModel.csTreeMeetManager.TREE_IMAGE_NEW_UI_WARNING_RELAY;
                            }

                            int timeMilli = 0;
                            string timeMessage = string.Empty;
                            // When the entry time does not validate, an empty time falls back to
                            // the plain gender or relay image while a non-empty invalid time gets
                            // the NO image; the converted time is then cleared to 0 ms and an
                            // empty string.
                            if (!Program.MeetManager.validateEntryTime(swimmerInHeat.SwimmerEntryTime, ref timeMilli, ref timeMessage))
                            {
                                ImageIndex = string.IsNullOrEmpty(swimmerInHeat.SwimmerEntryTime) ? (DataModel.csSwimManager.isRelay(eventMeet.eventKey, false) == -1 ? (swimmerInHeat.SwimmerEntered.swimmerGender.Equals("F") ? ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : ViewModel.csTreeMeetManager.TREE_IMAGE_MAN) : ViewModel.csTreeMeetManager.TREE_IMAGE_RELAY) : ViewModel.csTreeMeetManager.TREE_IMAGE_NO;
                                swimmerInHeat.EntryTimeConvertedMilliSeconds = 0;
                                swimmerInHeat.EntryTimeConvertedParsed = string.Empty;

                            }
                            // eventNode is the session's Events node passed by loadMeetTree, so an
                            // imported entry without time marks that whole group, not the single
                            // event.
                            if (swimmerInHeat.OmegaImport && string.IsNullOrEmpty(swimmerInHeat.SwimmerEntryTime))
                            {
                                eventNode.StateImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_OK;
                            }
                            // This call overwrites every image chosen above for the swimmer; only
                            // the side effects of those blocks, such as the cleared converted
                            // time, remain.
                            ImageIndex = ViewModel.csResultsManager.getSwimmersTreeMeetIcon(sHeat.HeatStatus, swimmerInHeat);
                            // A changed entry has its time converted for stroke and pool through
                            // convertTimeStrokePool, and the result is copied back onto
                            // swimmerInHeat. Heat, event and heat node are then all flagged as
                            // manually seeded.
                            if (swimmerInHeat.EntryChanged)
                            {
                                DataModel.csMeetSwimmerEvent swimmerTemp = new DataModel.csMeetSwimmerEvent();
                                swimmerTemp = swimmerInHeat;
                                Program.MeetManager.convertTimeStrokePool(ref swimmerTemp);
                                swimmerInHeat.EntryTimeConvertedMilliSeconds = swimmerTemp.EntryTimeConvertedMilliSeconds;
                                swimmerInHeat.EntryTimeConvertedParsed = swimmerTemp.EntryTimeConvertedParsed;
                                sHeat.SwimmersSeededManual = true;
                                eventMeet.SeedManual = true;
                                heatNode.SetValue(ViewModel.csTreeMeetManager.TREE_HEAT_SEED_MANUAL, true);
                            }
                            // The lane text is the lane number, plus a side suffix in heats seeded
                            // two to a lane: "RIGHT" gives the right text and any other value the
                            // left, e.g. lane 3 on the right gives "3-" followed by the translated
                            // right label.
                            string Lane = swimmerInHeat.SwimmerLaneNumber.ToString();
                            if (sHeat.Is2LaneSeeded)
                            {
                                Lane = Lane + "-" + (swimmerInHeat.SwimmerSideLaneNumber.Equals("RIGHT") ? TranslateResources.Strings.HEATS_Right : TranslateResources.Strings.HEATS_Left);
                            }
                            // The swimmer node key extends the heat key with "*HEAT_SWIMMER*" +
                            // license; for relays the label uses DisplayRelayName instead of the
                            // built name.
                            TreeListNode swimmerNode = ViewModel.csTreeMeetManager.createSingleNode(Lane + ". " +
                                (DataModel.csSwimManager.isRelay(eventMeet.eventKey, false) == -1 ? swimmerEntryName : swimmerInHeat.DisplayRelayName),
                                "*HEAT_EVENT*" + sHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + sHeat.HeatNumber.ToString() + "*HEAT_SWIMMER*" + swimmerInHeat.SwimmerEntered.swimmerLicense,
                                "*HEAT_EVENT*" + sHeat.HeatEvent.eventKey + "*HEAT_NUMBER*" + sHeat.HeatNumber.ToString() + "*HEAT_SWIMMER*" + swimmerInHeat.SwimmerEntered.swimmerLicense,
                                heatNode, string.Empty, string.Empty, ImageIndex, eventMeet.eventIdInternal.ToString(), string.Empty, swimmerInHeat.EntryTimeParsedDisplay,
                                swimmerInHeat.SwimmerLaneNumber.ToString(), string.Empty, false, swimmerInHeat.EntryChanged, swimmerAlertEntryName, swimmerInHeat, swimmerInHeat, string.Empty);

                            // Each relay member gets a child node under the swimmer node, keyed
                            // with the "*EVENT_*" prefix and a "*RELAY_MEMBERS*" suffix and
                            // labelled in the same truncated name format.
                            foreach (DataModel.csMeetSwimmer m in swimmerInHeat.RelayMembersList)
                            {
                                swimmerEntryName = (m.swimmerFamilyName.Length <= 20 ? m.swimmerFamilyName.ToUpper() : m.swimmerFamilyName.Substring(0, 20).ToUpper()) + ", " +
                              (m.swimmerName.Length <= 10 ? m.swimmerName.ToUpper() : m.swimmerName.Substring(0, 10).ToUpper()) + " - " + (m.swimmerBirthYear == Int32.MinValue ? String.Empty : m.swimmerBirthYear.ToString());
                                ViewModel.csTreeMeetManager.createSingleNode(swimmerEntryName,
                                    "*EVENT_*" + eventMeet.eventKey + "*HEAT_SWIMMER*" + m.swimmerLicense + "*RELAY_MEMBERS*",
                                    "*EVENT_*" + eventMeet.eventKey + "*HEAT_SWIMMER*" + m.swimmerLicense + "*RELAY_MEMBERS*",
                                    swimmerNode, string.Empty, string.Empty, m.swimmerGender.Equals("F") ? ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : ViewModel.csTreeMeetManager.TREE_IMAGE_MAN,
                                    eventMeet.eventIdInternal.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, false, false, string.Empty, swimmerInHeat, swimmerInHeat, string.Empty);
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sorts swimmers in every heat of the meet: finished or official heats by result time
        /// ascending, all others by lane and then by side text. Each heat's list is replaced by a
        /// new sorted list, so references to the old list do not see the new order.
        /// </summary>
        internal static void reOrderHeatsLaneNumbers()
        {
            try
            {
                foreach (DataModel.csMeetDays meetDays in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (DataModel.csMeetSessions session in meetDays.daySessionList)
                    {
                        foreach (DataModel.csMeetBasicEvent mEvent in session.sessionEventList)
                        {
                            foreach (DataModel.csMeetHeats heat in mEvent.HeatsList)
                            {
                                if (heat.HeatStatus.Equals("HEAT_FINISHED") || heat.HeatStatus.Equals("HEAT_OFFICIAL"))
                                {
                                    heat.SwimmersHeatList = heat.SwimmersHeatList.OrderBy(x => x.SwimmerResultTimeMilliSeconds).ToList();
                                }
                                else
                                {
                                    heat.SwimmersHeatList = heat.SwimmersHeatList.OrderBy(x => x.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The order matters: entry lists are rebuilt first because loadEntries reads entryList,
        /// and the nodes are cleared before loadMeetTree so the tree is not filled twice.
        /// </summary>
        internal static void reCreateProcess()
        {
            try
            {
                csEntryManager.setEntryListPerEvent(false);
                ViewModel.csTreeMeetManager.treeMeetPreview.Nodes.Clear();
                loadMeetTree();
                ViewModel.csTreeMeetManager.treeMeetPreview.ExpandAll();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Does nothing in heats mode. Otherwise it generates relay ids, then adds one node per
        /// entry, numbered from 1 in list order, with relay members nested below each entry.
        /// </summary>
        public static void loadEntries(DataModel.csMeetBasicEvent eventMeet, TreeListNode singleEventNode)
        {
            try
            {
                if (!ViewModel.csTreeMeetManager.heatsMode)
                {
                    int swimmerPos = 0;
                    ViewModel.csRelayManager.generateRelaysId();
                    if (eventMeet.EntriesFlagActivated && Program.MeetManager.TaltaniaMeet.Status.EditMode && !ViewModel.csTreeMeetManager.runMode)
                    {
                        // In edit mode outside run mode, an event with its entries flag set gets
                        // the warning image.
                        singleEventNode.StateImageIndex = ViewModel.csTreeMeetManager.TREE_IMAGE_WARNING;
                    }
                    foreach (DataModel.csMeetSwimmerEvent s in eventMeet.entryList)
                    {
                        swimmerPos = swimmerPos + 1;
                        // Key is "*EVENT_*" + event key + "*SWIMMER*SW_" + license. Validated is
                        // uppercased before the comparison, so "true" in any case gives the OK
                        // image and any other text the NO image.
                        TreeListNode test = ViewModel.csTreeMeetManager.createSingleNode(swimmerPos.ToString() + ". " +
                            (DataModel.csSwimManager.isRelay(eventMeet.eventKey, false) != -1 ? s.DisplayRelayName : s.SwimmerEntrySummary),
                            "*EVENT_*" + s.EventKey + "*SWIMMER*" + "SW_" + s.SwimmerEntered.swimmerLicense,
                            "*EVENT_*" + s.EventKey + "*SWIMMER*" + "SW_" + s.SwimmerEntered.swimmerLicense,
                            singleEventNode, string.Empty, string.Empty, s.Validated.ToUpper().Equals("TRUE") ? ViewModel.csTreeMeetManager.TREE_IMAGE_OK : ViewModel.csTreeMeetManager.TREE_IMAGE_NO,
                            eventMeet.eventIdInternal.ToString(), s.Validated.ToUpper(), s.EntryTimeParsedDisplay, string.Empty, string.Empty, false, false, string.Empty, s, s, string.Empty);
                        // Member nodes get the entry key plus "*RELAY_MEMBERS*" and attach the
                        // member itself as the last object, where loadStartLists attaches the
                        // relay entry.
                        foreach (DataModel.csMeetSwimmer m in s.RelayMembersList)
                        {
                            string swimmerEntryName = (m.swimmerFamilyName.Length <= 20 ? m.swimmerFamilyName.ToUpper() : m.swimmerFamilyName.Substring(0, 20).ToUpper()) + ", " +
                          (m.swimmerName.Length <= 10 ? m.swimmerName.ToUpper() : m.swimmerName.Substring(0, 10).ToUpper()) + " - " + (m.swimmerBirthYear == Int32.MinValue ? String.Empty : m.swimmerBirthYear.ToString());
                            ViewModel.csTreeMeetManager.createSingleNode(swimmerEntryName,
                                "*EVENT_*" + s.EventKey + "*SWIMMER*" + "SW_" + s.SwimmerEntered.swimmerLicense + "*RELAY_MEMBERS*",
                                "*EVENT_*" + s.EventKey + "*SWIMMER*" + "SW_" + s.SwimmerEntered.swimmerLicense + "*RELAY_MEMBERS*",
                                test, string.Empty, string.Empty, m.swimmerGender.Equals("F") ? ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : ViewModel.csTreeMeetManager.TREE_IMAGE_MAN,
                                eventMeet.eventIdInternal.ToString(), s.Validated.ToUpper(), string.Empty, string.Empty, string.Empty, false, false, string.Empty, s, m, string.Empty);
                        }
                    }
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Day nodes are created at the root (null parent); under each day every session gets a
        /// node, a child showing its date and a child "Events" node that holds its event nodes.
        /// Keys are built as "DAY" + day id + "treeSESSIONKey" + session id, with markers appended
        /// for lower levels.
        /// </summary>
        internal static void loadMeetTree()
        {
            try
            {
                foreach (DataModel.csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    TreeListNode parentHolderNode = null;
                    TreeListNode TreeDayNode = null;
                    TreeListNode TreeEventNode = null;
                    TreeDayNode = ViewModel.csTreeMeetManager.createSingleNode(TranslateResources.Strings.MEET_PROGRAM_Daytree + day.idDay.ToString(),
                        "DAY" + day.idDay.ToString(), string.Empty, parentHolderNode, day.dateStart.ToShortDateString(), day.timeStart.ToShortTimeString(), ViewModel.csTreeMeetManager.TREE_IMAGE_DAY,
                        string.Empty, "TRUE", string.Empty, string.Empty, string.Empty, false, false, String.Empty, null, day, string.Empty);
                    foreach (DataModel.csMeetSessions session in day.daySessionList)
                    {
                        // Copies the day id onto the session so the session knows its day without
                        // walking back up the tree.
                        session.IdDay = day.idDay;
                        TreeListNode parentHolderNodeSession = null;
                        parentHolderNodeSession = ViewModel.csTreeMeetManager.createSingleNode(TranslateResources.Strings.MEET_PROGRAM_Sessiontree + session.idSession.ToString(),
                            "DAY" + day.idDay.ToString() + "treeSESSIONKey" + session.idSession.ToString(),
                            string.Empty, TreeDayNode, session.dateStart.ToShortDateString(),
                            session.timeStart.ToShortTimeString(), ViewModel.csTreeMeetManager.TREE_IMAGE_SESSION, string.Empty, string.Empty,
                            string.Empty, string.Empty, string.Empty, false, false, String.Empty, null, session, string.Empty);

                        TreeListNode SessionTimeNode = ViewModel.csTreeMeetManager.createSingleNode(session.dateStart.ToShortDateString(),
                            "DAY" + day.idDay.ToString() + "treeSESSIONKey" + session.idSession.ToString() + "*SESSIONDATETIME*" + session.dateStart.ToShortDateString(),
                            string.Empty, parentHolderNodeSession, session.dateStart.ToShortDateString(), session.timeStart.ToShortTimeString(), ViewModel.csTreeMeetManager.TREE_IMAGE_TIME,
                            string.Empty, "TRUE", string.Empty, string.Empty, string.Empty, false, false, String.Empty, null, session, string.Empty);
                        // The date node also shows the session start time in the race type column.
                        SessionTimeNode.SetValue(ViewModel.csTreeMeetManager.TREE_COL_RACE_TYPE, session.timeStart.ToShortTimeString());

                        TreeEventNode = ViewModel.csTreeMeetManager.createSingleNode(TranslateResources.Strings.MEET_PROGRAM_Events,
                            "DAY" + day.idDay.ToString() + "treeSESSIONKey" + session.idSession.ToString() + "*EVENTS*",
                            string.Empty, parentHolderNodeSession, session.dateStart.ToShortDateString(), session.timeStart.ToShortTimeString(), ViewModel.csTreeMeetManager.TREE_IMAGE_SWIMMER,
                            string.Empty, "TRUE", string.Empty, string.Empty, string.Empty, false, false, String.Empty, null, session, string.Empty);

                        foreach (DataModel.csMeetBasicEvent mItem in session.sessionEventList)
                        {
                            TreeListNode singleEventNode = null;
                            string headerEvent = string.Empty;
                            headerEvent = mItem.eventOrder.ToString() + ". " + Program.MeetManager.getEventName(mItem.eventKey);
                            // In run mode the header adds the race type, and swim-offs add "=>"
                            // and the next round, e.g. "3. " + event name + " SWIM OFF=>" +
                            // NextRoundRace.
                            if (ViewModel.csTreeMeetManager.runMode)
                            {
                                headerEvent = headerEvent + " " + mItem.raceType +
                                    (mItem.raceType.StartsWith("SWIM OFF") ? "=>" + mItem.NextRoundRace : string.Empty);
                            }

                            singleEventNode = ViewModel.csTreeMeetManager.createSingleNodeRaceType(headerEvent,
                                "DAY" + day.idDay.ToString() + "treeSESSIONKey" + session.idSession.ToString() + mItem.eventKey,
                                "DAY" + day.idDay.ToString() + "treeSESSIONKey" + session.idSession.ToString() + mItem.eventKey,
                                TreeEventNode, session.dateStart.ToShortDateString(),
                                session.timeStart.ToShortTimeString(), mItem.raceType, ViewModel.csTreeMeetManager.TREE_IMAGE_EVENT,
                                mItem.eventIdInternal.ToString(), "TRUE", mItem, string.Empty);
                            // heatsMode picks entries or start lists; loadEntries also checks
                            // heatsMode itself and does nothing in heats mode.
                            if (!ViewModel.csTreeMeetManager.heatsMode)
                            {
                                loadEntries(mItem, singleEventNode);
                            }
                            else
                            {
                                loadStartLists(mItem, singleEventNode, TreeEventNode);
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens a new wait form with loadForm(true, false) and stores it in the shared field, so
        /// closeFormWait disposes this instance.
        /// </summary>
        internal static void reCreateEntryList()
        {
            try
            {
                frmwait = new Forms.frmWait();
                frmwait.loadForm(true, false);
                frmwait.Show();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same as reCreateEntryList but calls loadForm(false, setHeats), passing the caller's flag
        /// through.
        /// </summary>
        internal static void generateHeats(bool setHeats)
        {
            try
            {
                frmwait = new Forms.frmWait();
                frmwait.loadForm(false, setHeats);
                frmwait.Show();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disposes the form currently held in frmwait; an exception is swallowed.
        /// </summary>
        internal static void closeFormWait()
        {
            try
            {
                frmwait.Dispose();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Collects swimmers from all clubs whose gender matches the event's gender, or any gender
        /// when it is "X", and who have no entry with this event key yet. The result is sorted by
        /// family name and then given name. Callers must handle null, which is returned on any
        /// exception.
        /// </summary>
        internal static List<DataModel.csMeetSwimmer> getAvailableSwimmers(DataModel.csMeetBasicEvent eventSelected)
        {
            try
            {
                List<DataModel.csMeetSwimmer> swimmers = new List<DataModel.csMeetSwimmer>();
                foreach (DataModel.csMeetClub club in Program.MeetManager.TaltaniaMeet.meetClubs)
                {
                    foreach (DataModel.csMeetSwimmer s in club.swimmersList)
                    {
                        if ((Program.MeetManager.getGenderByEvent(eventSelected.eventKey).Equals("X") ||
                            Program.MeetManager.getGenderByEvent(eventSelected.eventKey).Equals(s.swimmerGender)))
                        {
                            if (s.swimmerEntriesList.FindAll(x => x.EventKey.Equals(eventSelected.eventKey)).Count == 0)
                                swimmers.Add(s);
                        }
                    }
                }
                return swimmers.OrderBy(x => x.swimmerFamilyName).ThenBy(x => x.swimmerName).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Numbers sessions 1, 2, 3 across all days in list order, and numbers heats across the
        /// whole meet as five-digit zero-padded strings, e.g. the 12th heat gives "00012". PadLeft
        /// never truncates, so heat 123456 keeps all six digits. Ids follow the current list order,
        /// so running this again after reordering renumbers everything.
        /// </summary>
        public static void generateMeetsId()
        {
            try
            {
                int idHeat = 0;
                int idSession = 0;

                foreach (DataModel.csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (DataModel.csMeetSessions session in day.daySessionList)
                    {
                        idSession = idSession + 1;
                        session.SessionId = idSession.ToString();
                        foreach (DataModel.csMeetBasicEvent mItem in session.sessionEventList)
                        {
                            foreach (DataModel.csMeetHeats heat in mItem.HeatsList)
                            {
                                idHeat = idHeat + 1;
                                heat.HeatId = idHeat.ToString().PadLeft(5, '0');
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

    }
}
