using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static SyneLin.TranslateResources.Strings;

namespace SyneLin.AppActions.Meet
{
    public static class csStartListManager
    {
        //******************************************************************************
        //* Methods
        //******************************************************************************
        //------------------------------------------------------------------------------
        public static void seedEventSelected(DevExpress.XtraTreeList.TreeList treeMeetPreview, TreeListNode nodeSelected, bool is2Lane)
        {
            // Reseeds the event behind one preview-tree node and refreshes the tree. The order of
            // steps matters: createStartLists rebuilds the heats, seed2SwimmerPerLane can then
            // merge those new heats in pairs, and calculateTiming must run before
            // updateStartTimeInHeats because the latter only copies StartHeatTime values into the
            // nodes. reloadHeat runs last, so the child nodes are built from the final heat lists.
            // Any exception ends the method in the empty catch, and the steps already done stay in
            // effect.
            try
            {
                // strInternalId starts as the internal id shown on the clicked node. It keys both
                // the seeding call and the later tree lookup, and it may be swapped for a phase id
                // in edit mode below.
                string strInternalId = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                // Stays empty unless the edit-mode swap below happens. A non-empty value later
                // signals that the node's own id must be restored before the tree is refreshed.
                string prevInternalID = string.Empty;

                // The node carries its csMeetBasicEvent in the TREE_OBJECTDATA column. Its key,
                // internal id and race type feed the prompt text, the phase test and
                // seed2SwimmerPerLane.
                csMeetBasicEvent eventSelected = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;

                // The prompt joins the HEATS_ReseedQuestion resource text with the event
                // description returned by getDescriptionForEntries for this key and internal id.
                string heatQuestion = HEATS_ReseedQuestion + " " + Program.MeetManager.getDescriptionForEntries(eventSelected.eventKey, eventSelected.eventIdInternal, true, true);
                string phaseSelected;



                // In edit mode, a node whose race type starts with SEMIS, FINAL or FASTEST HEAT is
                // reseeded under the iIntegerPhase id returned by getIdEventsMeetByKey instead of
                // its own internal id. The node's id is parked in prevInternalID, so the reload
                // and selection at the end still target the clicked node. Outside edit mode, or
                // for other race types, the node's own id is used throughout.
                if (Program.MeetManager.TaltaniaMeet.Status.EditMode)
                {
                    if (eventSelected.raceType.StartsWith("SEMIS") || eventSelected.raceType.StartsWith("FINAL") || eventSelected.raceType.StartsWith("FASTEST HEAT"))
                    {
                        int iIntegerLevel = 0;
                        int iIntegerPhase = 0;
                        string strKeyLevel = string.Empty;
                        string strKeyPhase = string.Empty;

                        //Get key level
                        Program.MeetManager.getIdEventsMeetByKey(eventSelected.eventKey, ref iIntegerLevel, ref iIntegerPhase, ref strKeyLevel);

                        // The node's own id is saved before being replaced, and it is restored
                        // after seeding.
                        prevInternalID = strInternalId;
                        // From here until the restore, strInternalId holds the phase id, and that
                        // is what createStartLists matches events against.
                        strInternalId = iIntegerPhase.ToString();
                    }    
                }    

                //Confirm
                if (csAppManager.Show(heatQuestion, APPLICATION_ReseedEvent, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.No)
                { return; }

                // A No answer returned above, so nothing in the meet data has changed before this
                // call. With a non-empty id, createStartLists reseeds only the events whose
                // internal id and key both match, and it also clears later-phase heats that share
                // that id and key.
                createStartLists(strInternalId, eventSelected.eventKey);


                // seed2SwimmerPerLane merges each pair of consecutive heats into one heat with two
                // swimmers per lane. It must follow createStartLists because it pairs the heats
                // that call just built. It finds its event by eventSelected's own internal id, key
                // and race type, not by strInternalId.
                if (is2Lane)
                {
                    seed2SwimmerPerLane(eventSelected);
                }

                // Puts the clicked node's id back, so reloadHeat and FindNodeByFieldValue below
                // work on that node and not on the phase id used for seeding.
                if (!string.IsNullOrEmpty(prevInternalID))
                {
                    strInternalId = prevInternalID;
                }

                // calculateTiming recomputes the start time of every heat in the meet, not only
                // this event's. A reseed changes the number and length of heats, and each heat's
                // start depends on every earlier heat in the same session.
                calculateTiming();

                // Writes the new start times into every heat node of the tree. This must run after
                // calculateTiming, because it only reads the StartHeatTime values.
                updateStartTimeInHeats(treeMeetPreview);

                //reload tree heats for this event
                reloadHeat(nodeSelected, string.Empty, strInternalId, true, true);

                //Refresh view selected item
                treeMeetPreview.FindNodeByFieldValue(MEET_PROGRAM_Time_Date, strInternalId).Selected = true;

                // The race type is read back from the node after the reload. Prelims, slower heats
                // and semis feed later phases, and createStartsListsMeet may have seeded those
                // later phases while seeding this one. Their nodes are refreshed below.
                phaseSelected = nodeSelected.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_RACE_TYPE).ToString();

                if (phaseSelected.StartsWith("PRELIM") || phaseSelected.StartsWith("SLOWER HEATS") || phaseSelected.StartsWith("SEMIS"))
                {
                    string strEventKey = string.Empty;
                    // Only the event key is resolved from the internal id. eventToFind carries
                    // nothing else, so findEventNode below matches by key plus a race-type prefix
                    // rather than by internal id.
                    Program.MeetManager.getEventByInternalID(strInternalId, ref strEventKey);

                    csMeetSwimmerEvent eventToFind = new csMeetSwimmerEvent();
                    eventToFind.EventKey = strEventKey;
                    // Prelims can promote swimmers into semis or straight into finals, so both
                    // nodes are reloaded. Each reload happens only when the tree holds such a node
                    // and getInternalIDbyPhase returns true.
                    if (phaseSelected.StartsWith("PRELIM"))
                    {
                        //find semis and final event
                        TreeListNode nodeToFind = findEventNode(treeMeetPreview, eventToFind, "SEMIS");
                        int iInternalId = 0;
                        // getInternalIDbyPhase supplies the internal id that reloadHeat needs to
                        // find the phase in the meet data. The tree node alone does not give
                        // reloadHeat the event.
                        if (Program.MeetManager.getInternalIDbyPhase(eventToFind.EventKey, "SEMIS", ref iInternalId))
                        {
                            if (nodeToFind != null)
                            {
                                //reload tree heats for this event
                                reloadHeat(nodeToFind, string.Empty, iInternalId.ToString(), true, true);
                            }
                        }
                        // iInternalId still holds the semis id here. It is overwritten only when
                        // the FINAL lookup succeeds, and the reload is guarded by that same
                        // result.
                        nodeToFind = findEventNode(treeMeetPreview, eventToFind, "FINAL");
                        if (Program.MeetManager.getInternalIDbyPhase(eventToFind.EventKey, "FINAL", ref iInternalId))
                        {
                            if (nodeToFind != null)
                            {
                                //reload tree heats for this event
                                reloadHeat(nodeToFind, string.Empty, iInternalId.ToString(), true, true);
                            }
                        }
                    }

                    // For slower heats, createStartsListsMeet moves the last heat into the FASTEST
                    // HEAT event of the same key, so that node is refreshed as well.
                    if (phaseSelected.StartsWith("SLOWER HEATS"))
                    {
                        //find FASTEST HEAT event
                        TreeListNode nodeToFind = findEventNode(treeMeetPreview, eventToFind, "FASTEST HEAT");
                        int iInternalId = 0;
                        if (Program.MeetManager.getInternalIDbyPhase(eventToFind.EventKey, "FASTEST HEAT", ref iInternalId))
                        {
                            if (nodeToFind != null)
                            {
                                //reload tree heats for this event
                                reloadHeat(nodeToFind, string.Empty, iInternalId.ToString(), true, true);
                            }
                        }
                    }

                    // Semis feed only the final, so only the FINAL node is reloaded.
                    if (phaseSelected.StartsWith("SEMIS"))
                    {
                        //find semis and final event
                        TreeListNode nodeToFind = findEventNode(treeMeetPreview, eventToFind, "FINAL");
                        int iInternalId = 0;
                        if (Program.MeetManager.getInternalIDbyPhase(eventToFind.EventKey, "FINAL", ref iInternalId))
                        {
                            if (nodeToFind != null)
                            {
                                //reload tree heats for this event
                                reloadHeat(nodeToFind, string.Empty, iInternalId.ToString(), true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        //------------------------------------------------------------------------------
        public static TreeListNode findEventNode(DevExpress.XtraTreeList.TreeList treeMeetPreview, csMeetSwimmerEvent eventToFind, string phase= "")
        {
            // Walks the preview tree four levels down: top nodes, their children, their
            // grandchildren, and the children of those grandchildren. The nodes at that fourth
            // level are treated as event nodes carrying a csMeetBasicEvent. With an empty phase, a
            // node matches when both the key and the internal id are equal. With a phase, a node
            // matches when the key is equal and the race type starts with the phase, so "FINAL"
            // matches whichever of "FINAL A", "FINAL B" and so on comes first in tree order. The
            // first match is returned, or null when none matches or an exception occurs.
            try
            {
                foreach (TreeListNode dtsess in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode dtmain in dtsess.Nodes)
                    {
                        foreach (TreeListNode item in dtmain.Nodes)
                        {
                            //search event
                            if (item.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString().Contains("*SESSIONDATETIME*"))
                            {
                                // Grandchildren whose key contains "*SESSIONDATETIME*" are not
                                // searched at all.
                                continue;
                            }

                            foreach (TreeListNode thEvent in item.Nodes)
                            {
                                string strEventName = thEvent.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                csMeetBasicEvent eventItem = thEvent.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;

                                if (string.IsNullOrEmpty(phase))
                                {
                                    if (eventItem.eventKey.Equals(eventToFind.EventKey) && eventItem.eventIdInternal == eventToFind.EventIdInternal)
                                    {
                                        return thEvent;
                                    }
                                }    
                                else
                                {
                                    // StartsWith is used rather than Equals, so a phase prefix can
                                    // select among several race types of one key. The first node
                                    // in tree order wins.
                                    if (eventItem.eventKey.Equals(eventToFind.EventKey) && eventItem.raceType.StartsWith(phase))
                                    {
                                        return thEvent;
                                    }
                                }    
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                // A failure anywhere in the walk yields null. Every caller in this class checks
                // for null before reloading a node.
                return null;
            }
        }
        //------------------------------------------------------------------------------
        public static void reloadHeat(TreeListNode heatToReload, string heatNumber, string internalEventID, bool Seeded, bool entireEvent= false)
        {
            // Rebuilds the child nodes of heatToReload from the meet data of the event whose
            // internal id equals internalEventID. With entireEvent true, heatToReload is treated
            // as an event node: one heat node is created per heat, and each heat's entries go
            // under it. With entireEvent false, heatToReload is treated as a heat node: only the
            // heat whose number equals heatNumber contributes entries, and they are added directly
            // under heatToReload.
            try
            {
                // The children are cleared first, so repeated reloads do not stack duplicate heat
                // or entry nodes.
                heatToReload.Nodes.Clear();

                // The Seeded argument is written to the node's TREE_HEAT_SEED_MANUAL column before
                // the children are rebuilt.
                heatToReload.SetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_HEAT_SEED_MANUAL, Seeded);

                //Search the chosen Heat
                TreeListNode hEvent = heatToReload;

                // checkEntriesAndHeats recomputes EntriesFlagActivated for every event. It must
                // run before the state image below reads that flag.
                checkEntriesAndHeats();

                //Search
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent eventItem in session.sessionEventList)
                        {
                            // internalEventID is parsed for every event visited. A non-numeric id
                            // throws on the first event, and the outer catch ends the reload with
                            // heatToReload already emptied.
                            if(eventItem.eventIdInternal == int.Parse(internalEventID))
                            {
                                // In edit mode, the node shows the warning image when
                                // EntriesFlagActivated is set, meaning the swimmers in the heats
                                // do not add up to the entry count, and the event image otherwise.
                                // Outside edit mode, the image is left as it was.
                                if (Program.MeetManager.TaltaniaMeet.Status.EditMode && eventItem.EntriesFlagActivated)
                                {
                                    heatToReload.StateImageIndex = SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_WARNING_HEAT;
                                }    

                                if (Program.MeetManager.TaltaniaMeet.Status.EditMode && !eventItem.EntriesFlagActivated)
                                {
                                    heatToReload.StateImageIndex = SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_EVENT;
                                }    


                                foreach (csMeetHeats item in eventItem.HeatsList)
                                {
                                    //Search heat
                                    bool bSearch = false;
                                    // bSearch decides whether a heat's entries are listed. For a
                                    // whole event every heat qualifies. For a single heat only the
                                    // one whose number equals heatNumber qualifies, and a
                                    // heatNumber that does not parse counts as no match.
                                    if (entireEvent)
                                    {
                                        bSearch = true;
                                    }
                                    else
                                    {
                                        try
                                        {
                                            if (item.HeatNumber == int.Parse(heatNumber))
                                            {
                                                bSearch = true;
                                            }
                                        }
                                        catch
                                        {
                                            bSearch = false;
                                                                        }
                                    }

                                    //Refresh Heat Info
                                    if (entireEvent)
                                    {
                                        //Create node heat
                                        try
                                        {
                                            // Heats built by getOrderedFinalHeat have IsSeeded set
                                            // and get the prize image. Other heats of FINAL or
                                            // FASTEST HEAT events get the medal image, and all
                                            // remaining heats get the chrono image.
                                            int iType = item.IsSeeded ? SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_PRIZE : (eventItem.raceType.StartsWith("FINAL") || eventItem.raceType.StartsWith("FASTEST HEAT")) ? SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_MEDAL : SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_CHRONO;
                                            
                                            // The heat node's key is "*HEAT_EVENT*", the event
                                            // key, "*HEAT_NUMBER*" and the heat number. It also
                                            // shows the short start time and the heat's
                                            // SwimmersSeededManual flag and carries the
                                            // csMeetHeats object. Assigning it to hEvent makes the
                                            // entry nodes below attach to this heat.
                                            hEvent = SyneLin.ViewModel.csTreeMeetManager.createSingleNode(APPLICATION_HeatNumber + item.HeatNumber.ToString()
                                                                                        , "*HEAT_EVENT*" + item.HeatEvent.eventKey + "*HEAT_NUMBER*" + item.HeatNumber.ToString()
                                                                                        , "*HEAT_EVENT*" + item.HeatEvent.eventKey + "*HEAT_NUMBER*" + item.HeatNumber.ToString()
                                                                                        , heatToReload
                                                                                        , string.Empty, string.Empty, iType, eventItem.eventIdInternal.ToString()
                                                                                        , string.Empty, item.StartHeatTime.ToShortTimeString(), string.Empty
                                                                                        , item.HeatNumber.ToString(), item.SwimmersSeededManual, false, string.Empty, null, item);
                                        }
                                        catch (Exception exE)
                                        {

                                        }
                                    }   

                                    if (bSearch)
                                    {
                                        foreach (csMeetSwimmerEvent interEntry in item.SwimmersHeatList)
                                        {
                                            //Create node
                                            try
                                            {
                                                string entryCaption = string.Empty;
                                                int iType = 0;
                                                // isRelay returning -1 selects the individual
                                                // caption "FAMILY, GIVEN - YEAR". The family name is
                                                // cut to 20 characters and the given name to 10,
                                                // both in upper case, and the year is omitted when
                                                // it equals int.MinValue. For example, a
                                                // 25-character family name keeps its first 20
                                                // characters. The image is the woman image for
                                                // gender "F" and the man image for anything else.
                                                // Relay entries use DisplayRelayName and the relay
                                                // image.
                                                if (csSwimManager.isRelay(eventItem.eventKey, false) == -1)
                                                {
                                                    entryCaption = (interEntry.SwimmerEntered.swimmerFamilyName.Length <= 20 ? interEntry.SwimmerEntered.swimmerFamilyName.ToUpper() : interEntry.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper())
                                                                                        + ", " + (interEntry.SwimmerEntered.swimmerName.Length <= 10 ? interEntry.SwimmerEntered.swimmerName.ToUpper() : interEntry.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper())
                                                                                        + " - " + (interEntry.SwimmerEntered.swimmerBirthYear == int.MinValue ? string.Empty : interEntry.SwimmerEntered.swimmerBirthYear.ToString());
                                                    iType = interEntry.SwimmerEntered.swimmerGender.Equals("F") ?  SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_MAN;
                                                }
                                                else
                                                {
                                                    entryCaption = interEntry.DisplayRelayName;
                                                    iType = SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_RELAY;
                                                }

                                                // The lane text is the lane number, followed in
                                                // two-per-lane heats by "-" and the HEATS_Right or
                                                // HEATS_Left text. For example, lane 3 on the right
                                                // side gives "3-" plus HEATS_Right, and the node
                                                // caption becomes "3-<right>. CAPTION".
                                                string laneDescription = interEntry.SwimmerLaneNumber.ToString();
                                                if (item.Is2LaneSeeded)
                                                {
                                                    laneDescription += "-" + (interEntry.SwimmerSideLaneNumber.Equals("RIGHT") ? HEATS_Right : HEATS_Left);
                                                }

                                                // The entry node's key extends the heat key with
                                                // "*HEAT_SWIMMER*" and the licence. The entry object
                                                // fills both object parameters, and a failure on one
                                                // entry is caught so the other entries are still
                                                // listed.
                                                TreeListNode nEntry = SyneLin.ViewModel.csTreeMeetManager.createSingleNode(laneDescription + ". " + entryCaption
                                                                                            , "*HEAT_EVENT*" + item.HeatEvent.eventKey + "*HEAT_NUMBER*" + item.HeatNumber.ToString() + "*HEAT_SWIMMER*" + interEntry.SwimmerEntered.swimmerLicense
                                                                                            , "*HEAT_EVENT*" + item.HeatEvent.eventKey + "*HEAT_NUMBER*" + item.HeatNumber.ToString() + "*HEAT_SWIMMER*" + interEntry.SwimmerEntered.swimmerLicense
                                                                                            , hEvent, 
                                                                                            string.Empty, string.Empty,iType, eventItem.eventIdInternal.ToString(), 
                                                                                            string.Empty, interEntry.EntryTimeParsedDisplay, interEntry.SwimmerLaneNumber.ToString(), string.Empty, false, false, string.Empty, interEntry, interEntry);

                                                // Each relay member becomes a child of the entry
                                                // node, captioned in the same truncated upper-case
                                                // form. Its key is "*EVENT_*", the event key,
                                                // "*HEAT_SWIMMER*", the member licence and
                                                // "*RELAY_MEMBERS*".
                                                foreach (csMeetSwimmer currentRelaySwim in interEntry.RelayMembersList)
                                                {
                                                    entryCaption = (currentRelaySwim.swimmerFamilyName.Length <= 20 ? currentRelaySwim.swimmerFamilyName.ToUpper() : currentRelaySwim.swimmerFamilyName.Substring(0, 20).ToUpper())
                                                                                        + ", " + (currentRelaySwim.swimmerName.Length <= 10 ? currentRelaySwim.swimmerName.ToUpper() : currentRelaySwim.swimmerName.Substring(0, 10).ToUpper())
                                                                                        + " - " + (currentRelaySwim.swimmerBirthYear == int.MinValue ? string.Empty : currentRelaySwim.swimmerBirthYear.ToString());

                                                    TreeListNode nMemberRelay = SyneLin.ViewModel.csTreeMeetManager.createSingleNode(entryCaption, "*EVENT_*" + eventItem.eventKey + "*HEAT_SWIMMER*" + currentRelaySwim.swimmerLicense + "*RELAY_MEMBERS*"
                                                                                                        , "*EVENT_*" + eventItem.eventKey + "*HEAT_SWIMMER*" + currentRelaySwim.swimmerLicense + "*RELAY_MEMBERS*", nEntry
                                                                                                        , string.Empty, string.Empty, "F".Equals(currentRelaySwim.swimmerGender) ? SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_WOMAN : SyneLin.ViewModel.csTreeMeetManager.TREE_IMAGE_MAN, eventItem.eventIdInternal.ToString(), 
                                                                                                        string.Empty, string.Empty, string.Empty, string.Empty, false, false, string.Empty, interEntry, currentRelaySwim);
                                                }
                                            }
                                            catch (Exception exE)
                                            {

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exE)
            {
                
            }    
        }
        //------------------------------------------------------------------------------
        public static void updateStartTimeInHeats(DevExpress.XtraTreeList.TreeList treeMeetPreview)
        {
            // Walks the same four levels as findEventNode and then one level further, to the heat
            // nodes under each event node. Each heat's StartHeatTime, as short time text, is
            // written into the node's TREE_COL_RACE_TYPE column. It only reads the meet data, so
            // calculateTiming must run first. Any exception stops the rest of the walk.
            try
            {
                foreach (TreeListNode dtsess in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode dtmain in dtsess.Nodes)
                    {
                        foreach (TreeListNode item in dtmain.Nodes)
                        {
                            //search event
                            if (item.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString().Contains("*SESSIONDATETIME*"))
                            {
                                continue;
                            }

                            foreach (TreeListNode thEvent in item.Nodes)
                            {
                                string strEventName = thEvent.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();

                                foreach (TreeListNode tHeat in thEvent.Nodes)
                                {
                                    // Heat nodes carry their csMeetHeats in TREE_OBJECTDATA, as
                                    // set by reloadHeat when it creates them.
                                    csMeetHeats heatItem = tHeat.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;

                                    tHeat.SetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_RACE_TYPE, heatItem.StartHeatTime.ToShortTimeString());
                                }
                            }
                        }
                    }
                }    
            }
            catch (Exception exE)
            {
                
            }    
        }
        //------------------------------------------------------------------------------
        public static void calculateTiming()
        {
            // Recomputes the duration and start time of every heat, event and session in the meet
            // in two passes. The first pass zeroes all durations. This matters because the second
            // pass adds onto EventDuration and reads HeatDuration and SessionDuration, so values
            // left from an earlier run would otherwise be counted again.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        session.SessionDuration = TimeSpan.FromSeconds(0);
                        foreach (csMeetBasicEvent eventItem in session.sessionEventList)
                        {
                            eventItem.EventDuration = TimeSpan.FromSeconds(0);
                            foreach (csMeetHeats item in eventItem.HeatsList)
                            {
                                item.HeatDuration = TimeSpan.FromSeconds(0);
                            }    
                        }
                    }    
                }    


                // In the second pass, each session runs a clock that starts at the session's
                // timeStart. Every heat starts at the current clock plus any fixed offsets, and
                // the clock then advances by that heat's duration. tsDayDuration adds up heat
                // durations across all sessions of one day and is reset for each new day.
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    TimeSpan tsDayDuration = new TimeSpan(0);
                    foreach (csMeetSessions session in day.daySessionList)
                    {

                        DateTime sessionStartTime = session.timeStart;

                        // SessionDuration is zero from the first pass, so it ends up as the total
                        // heat time of the earlier sessions of the same day. The first session of
                        // a day gets zero.
                        session.SessionDuration = session.SessionDuration + tsDayDuration;

                        foreach (csMeetBasicEvent eventItem in session.sessionEventList)
                        {
                            // EventDuration is still zero at this point, so the event's start
                            // equals the clock when its first heat begins, without the offsets
                            // added below.
                            eventItem.EventStartTime = sessionStartTime + eventItem.EventDuration;
                            foreach (csMeetHeats item in eventItem.HeatsList)
                            {
                                int iTimeMax = 0;
                                bool bMaximo = false;

                                // HeatDuration was zeroed in the first pass, so the heat starts on
                                // the clock. TimeBetweenFinals is then added for FINAL race types,
                                // TimeBetweenSemis for SEMIS, and TimeBackStroke when the key
                                // contains "BK". These seconds shift only this heat's start; they
                                // are not added to the clock, so later heats do not move.
                                item.StartHeatTime = sessionStartTime + item.HeatDuration;
                                if (eventItem.raceType.StartsWith("FINAL"))
                                {
                                    item.StartHeatTime = item.StartHeatTime + TimeSpan.FromSeconds(Program.MeetManager.TaltaniaMeet.ScheduleOptions.TimeBetweenFinals);
                                }
                                if (eventItem.raceType.StartsWith("SEMIS"))
                                {
                                    item.StartHeatTime = item.StartHeatTime + TimeSpan.FromSeconds(Program.MeetManager.TaltaniaMeet.ScheduleOptions.TimeBetweenSemis);
                                }
                                if (eventItem.eventKey.IndexOf("BK") != -1)
                                {
                                    item.StartHeatTime = item.StartHeatTime + TimeSpan.FromSeconds(Program.MeetManager.TaltaniaMeet.ScheduleOptions.TimeBackStroke);
                                }

                                // iTimeMax takes the first entry's time and is then replaced by
                                // any entry whose time is equal or greater. Negative times and
                                // int.MaxValue count as 0 ms when stored. For example, entries of
                                // 65000, 62000 and 70000 ms leave iTimeMax at 70000.
                                foreach (csMeetSwimmerEvent swimmerItem in item.SwimmersHeatList)
                                {
                                    if (!bMaximo)
                                    {
                                        iTimeMax = swimmerItem.EntryTimeConvertedMilliSeconds <0 || swimmerItem.EntryTimeConvertedMilliSeconds == int.MaxValue ? 0 : swimmerItem.EntryTimeConvertedMilliSeconds;
                                        bMaximo = true;
                                    }
                                    else
                                    {
                                        if (swimmerItem.EntryTimeConvertedMilliSeconds >= iTimeMax)
                                        {
                                            iTimeMax = swimmerItem.EntryTimeConvertedMilliSeconds < 0 || swimmerItem.EntryTimeConvertedMilliSeconds == int.MaxValue ? 0 : swimmerItem.EntryTimeConvertedMilliSeconds;
                                        }
                                    }
                                }

                                // A heat lasts as long as its longest entry time plus
                                // TimeBetweenHeats seconds. For example, 70000 ms with a 20 s gap
                                // gives 1:30, so the next heat starts 1:30 later. A heat with no
                                // swimmers lasts just the gap.
                                item.HeatDuration = TimeSpan.FromMilliseconds(iTimeMax) + TimeSpan.FromSeconds(Program.MeetManager.TaltaniaMeet.ScheduleOptions.TimeBetweenHeats);
                                sessionStartTime = sessionStartTime + item.HeatDuration;
                                // EventDuration grows by each heat's duration, and the report text
                                // below is rebuilt after every heat from its Hours and Minutes
                                // parts, with seconds dropped. For example, 1:05:30 gives "1h 5
                                // min", 2:00:10 gives "2h < 1 min", and 0:00:45 gives "< 1 min".
                                eventItem.EventDuration = eventItem.EventDuration + item.HeatDuration;

                                //Stats event
                                eventItem.ReportStats.ReportDuration = (eventItem.EventDuration.Hours == 0 ? string.Empty : eventItem.EventDuration.Hours.ToString() + "h ") + (eventItem.EventDuration.Minutes == 0 ? "< 1 min" : eventItem.EventDuration.Minutes.ToString() + " min");
                                
                                // The day total keeps growing across sessions. The next session of
                                // the day copies it into its SessionDuration when that session
                                // starts.
                                tsDayDuration = tsDayDuration + item.HeatDuration;
                            }
                        }
                    }
                }
            }
            catch (Exception exE)
            {
                
            }    
        }
        //------------------------------------------------------------------------------
        public static void createStartLists(string internalID = "", string eventKey = "")
        {
            // Called with the default empty id, the worker below rebuilds heats for the whole
            // meet. With an id and key, it reseeds only that event. fromRunMeet is false here, so
            // no race-type filter applies and the promotion message can be shown.
            createStartsListsMeet(internalID, eventKey, false, string.Empty);
        }
        //------------------------------------------------------------------------------
        public static void createStartsListsMeet(string internalID, string eventKey, bool fromRunMeet, string raceType)
        {
            // Seeds heats for the whole meet when internalID is empty, or otherwise for events
            // whose internal id and key match, also requiring a race-type prefix when fromRunMeet
            // is set. For each event the first matching path wins: no entries are skipped; TIMED
            // EVENT is seeded straight; a field that fits in one heat is handed to a later phase;
            // a field that fits the semis is seeded into them; SLOWER HEATS give up their last
            // heat to the fastest heat; everything else gets ordinary heats followed by
            // circle-seeded final heats. reOrderHeats then renumbers every event's heats 1..n in
            // list order.
            try
            {
                // bAlgunaFinalPromocionada is set whenever an event's swimmers were placed
                // straight into a later phase or into the fastest heat. promotedFinalsList
                // collects the descriptions shown in the full-run message at the end.
                bool bAlgunaFinalPromocionada = false;
                bool bAll = false;
                List<string> promotedFinalsList = new List<string>();

                // A full run first rebuilds the entry lists and clears every heat and SeededAuto
                // flag in the meet, and bAll records that. As a result, the per-event clearing of
                // later phases further down is skipped.
                if (internalID.Equals(string.Empty))
                {
                    csEntryManager.setEntryListPerEvent(false);
                    deleteAllHeats();
                    bAll = true;
                }

                // The lane count is inclusive: lanes 1 to 8 give 8, and lanes 0 to 9 give 10.
                // orderLanes is filled now because seedEvent and getOrderedFinalHeat index into it
                // without filling it themselves.
                int iLanesSwimming = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                setOrderLanes(iLanesSwimming);

                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            // Events with no entries are never seeded. In a full run they keep the
                            // empty heat list left by deleteAllHeats.
                            if (itemEvent.entryList.Count == 0)
                            {
                                continue;
                            }

                            bool bSearch = false;
                            // internalID is parsed once per event. When the call comes from a
                            // running meet, the race type must also start with raceType, which is
                            // the race type of the phase being promoted into.
                            if (!internalID.Equals(string.Empty))
                            {
                                if (!fromRunMeet)
                                {
                                    if (itemEvent.eventIdInternal == int.Parse(internalID) && itemEvent.eventKey.Equals(eventKey))
                                    {
                                        bSearch = true;
                                    }
                                }
                                else
                                {
                                    if (itemEvent.eventIdInternal == int.Parse(internalID) && itemEvent.eventKey.Equals(eventKey) && itemEvent.raceType.StartsWith(raceType))
                                    {
                                        bSearch = true;
                                    }
                                }
                            }

                            // A matched event loses its current heats before reseeding. Unmatched
                            // events keep theirs in a single-event run.
                            if (!internalID.Equals(string.Empty) && bSearch)
                            {
                                itemEvent.HeatsList.Clear();
                            }

                            if (internalID.Equals(string.Empty) || bSearch)
                            {
                                //Initialize value each event
                                itemEvent.SeedManual = false;

                                // Timed events are seeded on all entries in one pass, with no
                                // promotion to later phases.
                                if (itemEvent.raceType.StartsWith("TIMED EVENT"))
                                {
                                    //Time trial
                                    seedEvent(itemEvent);
                                    continue;
                                }

                                // In a single-event run, events other than PRELIM and SLOWER HEATS
                                // that share this internal id and key are cleared, so a later
                                // phase does not keep heats from an earlier seeding. A full run
                                // already cleared everything.
                                if (!bAll)
                                {
                                    //Delete prev heats, case one event, if all event this not apply
                                    deleteHeatFinalsSemisFast(itemEvent);
                                }

                                // iNumberGroups is the number of circle-seeded heats at the end of
                                // the event: 3 by default, or 2 for the distances "400", "800" and
                                // "1500" tested below.
                                int iNumberGroups = 3;

                                // When the whole field fits in one heat, setSwimmersToDirectFinals
                                // gives this event's entry list to the matching later phase and
                                // seeds it there, and this event gets no heats. The description is
                                // listed only when itemEvent.SeededAuto is true after that call.
                                if (itemEvent.entryList.Count <= iLanesSwimming)
                                {
                                    //Direct final
                                    setSwimmersToDirectFinals(itemEvent);
                                    bAlgunaFinalPromocionada = true;
                                    if (itemEvent.SeededAuto)
                                    {
                                        promotedFinalsList.Add(Program.MeetManager.getDescriptionForEntries(itemEvent.eventKey, itemEvent.eventIdInternal, true, true));
                                    }
                                    continue;
                                }

                                csMeetBasicEvent itemSearch = new csMeetBasicEvent();
                                // When a SEMIS event exists for this key and the field has more
                                // entries than lanes but no more than
                                // getNumerSwimmersToQualify(true), the semis event takes this
                                // event's entry list (the same list object) and is split into two
                                // heats of half the qualifying count in lanes. For example, with 8
                                // lanes, 16 qualifiers and 12 entries, each semi gets 6 swimmers.
                                // The prelim itself gets no heats.
                                if (searchForSemis(itemEvent, ref itemSearch) && itemEvent.entryList.Count > iLanesSwimming && itemEvent.entryList.Count <= Program.MeetManager.getNumerSwimmersToQualify(true))
                                {
                                    //Prelims ordering (necesary ordering semis)
                                    itemSearch.entryList = itemEvent.entryList;
                                    itemSearch.HeatsList = getSemisSeed(itemSearch.entryList, 2, Program.MeetManager.getNumerSwimmersToQualify(true) / 2, 0, itemSearch);
                                    bAlgunaFinalPromocionada = true;
                                    // Find returns null when the description is not in the list
                                    // yet, and IsNullOrEmpty(null) is true, so each event is
                                    // listed at most once.
                                    if (string.IsNullOrEmpty(promotedFinalsList.Find(x => x.Equals(Program.MeetManager.getDescriptionForEntries(itemEvent.eventKey, itemEvent.eventIdInternal, true, true)))))
                                    {
                                        promotedFinalsList.Add(Program.MeetManager.getDescriptionForEntries(itemEvent.eventKey, itemEvent.eventIdInternal, true, true));
                                    }
                                    continue;
                                }
                                else if (itemEvent.raceType.StartsWith("SLOWER HEATS"))
                                {
                                    // Slower heats are seeded in full. Because seedEvent places
                                    // the longest entry times first, the last heat holds the
                                    // fastest swimmers, and that heat is moved out to the FASTEST
                                    // HEAT event of the same key. With a single heat, the whole
                                    // field moves there and the move counts as a promotion.
                                    seedEvent(itemEvent);
                                    csMeetHeats heatAux = new csMeetHeats();
                                    if (itemEvent.HeatsList.Count != 0)
                                    {
                                        int posLastHeat = 0;
                                        if (itemEvent.HeatsList.Count > 1)
                                        {
                                            posLastHeat = itemEvent.HeatsList.Count - 1;
                                        }
                                        else
                                        {
                                            bAlgunaFinalPromocionada = true;
                                        }

                                        heatAux = itemEvent.HeatsList[posLastHeat];
                                        itemEvent.HeatsList.Remove(heatAux);
                                        setFastestHeat(itemEvent, heatAux);
                                    }

                                    //Fastest heat
                                    continue;
                                }

                                //Defined the number of groups
                                if (Program.MeetManager.getDistanceEvent(itemEvent.eventKey).Equals("400") ||
                                    Program.MeetManager.getDistanceEvent(itemEvent.eventKey).Equals("800") ||
                                    Program.MeetManager.getDistanceEvent(itemEvent.eventKey).Equals("1500"))
                                {
                                    // Longer distances are seeded in two final groups instead of
                                    // three, which changes how many swimmers are circle-seeded
                                    // below.
                                    iNumberGroups = 2;
                                }

                                //Get 2-first swimmers to seed in finals
                                int iNSwimmersDirectFinals = iNumberGroups * iLanesSwimming;
                                // iNSwimmersDirectFinals is the number of fastest swimmers who are
                                // circle-seeded; the rest, counted here, go into ordinary heats
                                // before them. For example, 8 lanes, distance 100 and 30 entries
                                // give 3 × 8 = 24 circle-seeded swimmers and 6 others.
                                int iNSwimmersPrimeraSerie = itemEvent.entryList.Count - iNSwimmersDirectFinals;

                                if (iNSwimmersPrimeraSerie > 0)
                                {
                                    // With a count, seedEvent sorts the whole entry list with the
                                    // longest times first and seeds only the first N entries, the
                                    // slowest, into heats. The entries from index N on are the
                                    // fastest iNumberGroups × lanes, and they go to getFinalSeeds.
                                    // In the example, the 6 swimmers form one heat in lanes
                                    // orderLanes[2..7].
                                    seedEvent(itemEvent, iNSwimmersPrimeraSerie);

                                    List<csMeetSwimmerEvent> swimmersListOrdered = new List<csMeetSwimmerEvent>();

                                    // Ordering entries according number of groups
                                    for (int i = iNSwimmersPrimeraSerie; i < itemEvent.entryList.Count; i++)
                                    {
                                        swimmersListOrdered.Add(itemEvent.entryList[i]);
                                    }

                                    //Add seeded heats to event
                                    int iNumberingHeat = itemEvent.HeatsList.Count;
                                    // The circle-seeded heats are numbered after the heats already
                                    // built and appended in the order getFinalSeeds returns them,
                                    // slowest group first. reOrderHeats renumbers them by position
                                    // later.
                                    foreach (csMeetHeats item in getFinalSeeds(swimmersListOrdered, iNumberGroups, iLanesSwimming, iNumberingHeat, itemEvent))
                                    {
                                        itemEvent.HeatsList.Add(item);
                                    }
                                }

                                //Internal process
                                if (iNSwimmersPrimeraSerie <= 0)
                                {
                                    //Calculate lanes&groups
                                    int iTotalSwims = itemEvent.entryList.Count;
                                    // This branch covers fields larger than one heat but no larger
                                    // than iNumberGroups × lanes. For example, 8 lanes and 20
                                    // entries give iNSeries 2 and iResto 4.
                                    int iNSeries = (int)Math.Truncate((double)iTotalSwims / (double)iLanesSwimming);
                                    int iResto = iTotalSwims % iLanesSwimming;

                                    int numberSwimmers = 0;
                                    List<csMeetSwimmerEvent> swimmersListOrdered = new List<csMeetSwimmerEvent>();

                                    // The iResto slowest swimmers form heat 1 through seedEvent
                                    // with a count. numberSwimmers counts the heats placed so far,
                                    // and getFinalSeeds numbers after it.
                                    if (iResto != 0)
                                    {
                                        //Primera serie
                                        seedEvent(itemEvent, iResto);

                                        numberSwimmers++;
                                    }

                                    if (iResto == 0 && iNSeries == 1)
                                    {
                                        //Only one serie
                                        seedEvent(itemEvent);
                                    }

                                    // Example: 8 lanes and 11 entries give 3 swimmers in heat 1,
                                    // then the other 8. seedEvent clears the HeatsList of the
                                    // event it is given, so calling it on itemEvent again would
                                    // erase heat 1. The remaining swimmers are therefore seeded
                                    // through a throwaway csMeetBasicEvent that holds only them,
                                    // and its heats are copied back with the event's identity
                                    // fields.
                                    if (iResto != 0 && iNSeries == 1)
                                    {
                                        //In this case no swimmers promoted to final, all fills in first or second serie
                                        for (int i = iResto; i < itemEvent.entryList.Count; i++)
                                        {
                                            swimmersListOrdered.Add(itemEvent.entryList[i]);
                                        }
                                        csMeetBasicEvent eventAux = new csMeetBasicEvent();
                                        eventAux.eventKey = itemEvent.eventKey;
                                        eventAux.eventIdInternal = itemEvent.eventIdInternal;
                                        eventAux.eventOrder = itemEvent.eventOrder;
                                        eventAux.eventParentID = itemEvent.eventParentID;
                                        eventAux.entryList = swimmersListOrdered;

                                        seedEvent(eventAux);

                                        int iNumberingHeat = itemEvent.HeatsList.Count;

                                        foreach (csMeetHeats item in eventAux.HeatsList)
                                        {
                                            item.HeatNumber = iNumberingHeat + 1;
                                            item.HeatEvent.eventKey = eventAux.eventKey;
                                            item.HeatEvent.eventIdInternal = eventAux.eventIdInternal;
                                            item.HeatEvent.eventParentID = eventAux.eventParentID;
                                            item.HeatEvent.eventOrder = eventAux.eventOrder;
                                            itemEvent.HeatsList.Add(item);
                                        }
                                    }

                                    // Two full heats' worth of the fastest swimmers are
                                    // circle-seeded into two heats. For example, 20 entries on 8
                                    // lanes give 4 in heat 1, then the 16 fastest split across two
                                    // heats of 8.
                                    if (iNSeries == 2)
                                    {
                                        //In this case no swimmers promoted to final, all fills in first or second serie
                                        for (int i = iResto; i < itemEvent.entryList.Count; i++)
                                        {
                                            swimmersListOrdered.Add(itemEvent.entryList[i]);
                                        }

                                        //Add seeded heats to event
                                        numberSwimmers++;
                                        foreach (csMeetHeats item in getFinalSeeds(swimmersListOrdered, iNSeries, iLanesSwimming, numberSwimmers, itemEvent))
                                        {
                                            itemEvent.HeatsList.Add(item);
                                        }
                                    }
                                }
                            }

                        }

                    }
                }

                //Reorder heats
                reOrderHeats();

                // The pop-up about promoted heats is shown only for a single-event reseed started
                // by the user, not for a full run and not while the meet is running.
                if (bAlgunaFinalPromocionada && !string.IsNullOrEmpty(internalID) && !fromRunMeet)
                {
                    csAppManager.Show(HEATS_FastHeatsSeeded1 + "\n" + HEATS_FastHeatsSeeded2, HEATS_FastHeatsSeeded);
                }

                //Call next it into if is from reseed from splash
                if (string.IsNullOrEmpty(internalID) && promotedFinalsList.Count != 0 && bAlgunaFinalPromocionada)
                {
                    // After a full run, one message lists each event whose field was placed
                    // straight into a later phase, one description per line.
                    string sMessage = HEATS_EventsSeededToFinals + "\n";
                    foreach (string item in promotedFinalsList)
                    {
                        sMessage += item + "\n";
                    }

                    csAppManager.Show(sMessage, HEATS_FastHeatsSeeded);
                }
            }
            catch (Exception exE)
            {
            }
        }

        //------------------------------------------------------------------------
        public static List<csMeetHeats> getFinalSeeds(List<csMeetSwimmerEvent> swimmersList, int nHeats, int nLanes, int numberingHeat, csMeetBasicEvent itemEvent)
        {
            // Circle seeding: the swimmers are sorted fastest first and dealt in turn into nHeats
            // groups (2 or 3), then each group becomes one heat. With 3 groups of 24 swimmers, the
            // first group gets ranks 1, 4, …, 22, the second ranks 2, 5, …, 23, and the third
            // ranks 3, 6, …, 24. The count must be a multiple of nHeats; both callers pass nHeats
            // × nLanes swimmers. The heats are returned slowest group first, so the fastest group
            // swims last.
            try
            {
                List<csMeetHeats> heatsList = new List<csMeetHeats>();

                swimmersList.Sort((x, y) => x.EntryTimeConvertedMilliSeconds.CompareTo(y.EntryTimeConvertedMilliSeconds));

                //Ordering
                List<csMeetSwimmerEvent> swimmers1stHeat = new List<csMeetSwimmerEvent>();
                List<csMeetSwimmerEvent> swimmers2ndHeat = new List<csMeetSwimmerEvent>();
                List<csMeetSwimmerEvent> swimmers3rdHeat = new List<csMeetSwimmerEvent>();

                // "i += nHeats - 1" together with "i++" moves i forward by nHeats each round, so
                // every round takes the next nHeats ranks.
                for (int i = 0; i < swimmersList.Count; i += nHeats - 1, i++)
                {
                    swimmers1stHeat.Add(swimmersList[i]);
                    if (nHeats == 3)
                    {
                        swimmers2ndHeat.Add(swimmersList[i + 1]);
                        swimmers3rdHeat.Add(swimmersList[i + 2]);
                    }
                    else
                    {
                        swimmers2ndHeat.Add(swimmersList[i + 1]);
                    }
                }

                // Each group is re-sorted with the longest time first, because getOrderedFinalHeat
                // gives the last swimmer in its list the last entry of orderLanes, which is the
                // centre lane.
                swimmers1stHeat.Sort((x, y) => y.EntryTimeConvertedMilliSeconds.CompareTo(x.EntryTimeConvertedMilliSeconds));
                swimmers2ndHeat.Sort((x, y) => y.EntryTimeConvertedMilliSeconds.CompareTo(x.EntryTimeConvertedMilliSeconds));
                swimmers3rdHeat.Sort((x, y) => y.EntryTimeConvertedMilliSeconds.CompareTo(x.EntryTimeConvertedMilliSeconds));

                //Numbering heats
                int iNumberingInFinals = numberingHeat + 1;

                csMeetHeats heatN_1 = null;
                csMeetHeats heatN_2 = null;
                csMeetHeats heatN_3 = null;
                int iHeat1;
                int iHeat2;
                int iHeat3;

                // Numbering example: with numberingHeat 1, three groups are numbered 2 (third
                // group), 3 (second group) and 4 (first group). Two groups are numbered 2 and 3,
                // with the first group last.
                if (nHeats == 3)
                {
                    //Ordering 3rd Heats
                    iHeat1 = iNumberingInFinals;
                    iHeat2 = iNumberingInFinals + 1;
                    iHeat3 = iNumberingInFinals + 2;

                    heatN_3 = getOrderedFinalHeat(swimmers3rdHeat, nLanes, iHeat1, itemEvent);
                    heatsList.Add(heatN_3);
                }
                else
                {
                    iHeat2 = iNumberingInFinals;
                    iHeat3 = iNumberingInFinals + 1;
                }
                heatN_2 = getOrderedFinalHeat(swimmers2ndHeat, nLanes, iHeat2, itemEvent);
                heatN_1 = getOrderedFinalHeat(swimmers1stHeat, nLanes, iHeat3, itemEvent);

                heatsList.Add(heatN_2);
                heatsList.Add(heatN_1);

                return heatsList;
            }
            catch (Exception exE)
            {
                // Any exception, including an index past the end when the count is not a multiple
                // of nHeats, yields an empty list, and the caller then adds no heats.
                return new List<csMeetHeats>();
            }
        }

        //------------------------------------------------------------------------
        public static List<csMeetHeats> getSemisSeed(List<csMeetSwimmerEvent> swimmersList, int nHeats, int nLanes, int numberingHeat, csMeetBasicEvent itemEvent)
        {
            // Alternates the swimmers, sorted fastest first, between two heats: ranks 1, 3, 5, …
            // go to the first heat and ranks 2, 4, 6, … to the second. With an odd count, the last
            // swimmer goes to the first heat. Exactly two heats are built; nHeats only sets the
            // step. With numberingHeat 0, the even-rank heat is numbered 2 and listed first, and
            // the odd-rank heat is numbered 3 and listed second.
            try
            {
                List<csMeetHeats> heatsList = new List<csMeetHeats>();

                swimmersList.Sort((x, y) => x.EntryTimeConvertedMilliSeconds.CompareTo(y.EntryTimeConvertedMilliSeconds));

                //Ordering
                List<csMeetSwimmerEvent> swimmers1stHeat = new List<csMeetSwimmerEvent>();
                List<csMeetSwimmerEvent> swimmers2ndHeat = new List<csMeetSwimmerEvent>();

                // The step inside the loop moves i by nHeats - 1, and the loop's own increment
                // makes up the full step.
                for (int i = 0; i < swimmersList.Count; i++)
                {
                    swimmers1stHeat.Add(swimmersList[i]);
                    if (i + 1 >= swimmersList.Count)
                    {
                        break;
                    }
                    swimmers2ndHeat.Add(swimmersList[i + 1]);
                    i = i + nHeats - 1;
                    if (i > swimmersList.Count)
                    {
                        break;
                    }
                }

                swimmers1stHeat.Sort((x, y) => y.EntryTimeConvertedMilliSeconds.CompareTo(x.EntryTimeConvertedMilliSeconds));
                swimmers2ndHeat.Sort((x, y) => y.EntryTimeConvertedMilliSeconds.CompareTo(x.EntryTimeConvertedMilliSeconds));

                //Numbering heats
                int iNumberingInFinals = numberingHeat + 1;

                csMeetHeats heatN_1 = null;
                csMeetHeats heatN_2 = null;
                int iHeat2;
                int iHeat3;

                iHeat2 = iNumberingInFinals + 1;
                iHeat3 = iNumberingInFinals + 2;


                heatN_1 = getOrderedFinalHeat(swimmers2ndHeat, nLanes, iHeat2, itemEvent);
                heatN_2 = getOrderedFinalHeat(swimmers1stHeat, nLanes, iHeat3, itemEvent);

                heatsList.Add(heatN_1);
                heatsList.Add(heatN_2);

                return heatsList;
            }
            catch (Exception exE)
            {
                return new List<csMeetHeats>();
            }
        }
        //------------------------------------------------------------------------
        public static csMeetHeats getOrderedFinalHeat(List<csMeetSwimmerEvent> listToOrder, int nLanes, int numberingHeat, csMeetBasicEvent itemEvent)
        {
            // Places one heat's swimmers into lanes. The list is expected slowest first, and
            // swimmer i gets orderLanes[i + empty lanes], so the empty lanes come from the front
            // of orderLanes, the outside lanes, and the last swimmer gets the centre lane. For
            // example, 6 swimmers on 8 lanes with lanes numbered 1 to 8 leave 2 empty, and the
            // swimmers get 7, 2, 6, 3, 5, 4. Swimmers beyond nLanes are not placed.
            try
            {
                csMeetHeats heatReturn = new csMeetHeats();
                int iResto = 0;
                int iDesde = 0;
                int iHasta = nLanes;

                if (listToOrder.Count < nLanes)
                {
                    iHasta = listToOrder.Count;
                }
                // iHasta is min(nLanes, count), so the line below leaves iResto as the number of
                // empty lanes.
                iResto = iHasta - iDesde;

                iResto = nLanes - iResto;

                int numbSwimmer = 0;

                heatReturn.HeatNumber = numberingHeat;
                heatReturn.HeatEvent.eventKey = itemEvent.eventKey;
                heatReturn.HeatEvent.eventOrder = itemEvent.eventOrder;
                heatReturn.HeatEvent.eventIdInternal = itemEvent.eventIdInternal;
                // IsSeeded marks heats built here, and reloadHeat shows them with the prize image.
                heatReturn.IsSeeded = true;

                for (int i = iDesde; i < iHasta; i++)
                {
                    csMeetSwimmerEvent swimmerAssigned = listToOrder[i];
                    swimmerAssigned.SwimmerLaneNumber = orderLanes[numbSwimmer + iResto];
                    swimmerAssigned.SwimmerHeatNumber = numberingHeat;
                    numbSwimmer += 1;
                    heatReturn.SwimmersHeatList.Add(swimmerAssigned);
                }

                // After the lanes are assigned, the heat list is kept in lane order, which the
                // tree and the lane-swap methods expect.
                heatReturn.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));

                return heatReturn;
            }
            catch (Exception exE)
            {
                return new csMeetHeats();
            }
        }

        //------------------------------------------------------------------------
        public static void seedEvent(csMeetBasicEvent itemEvent, int nSwimmersPrelims = 0)
        {
            // Splits an event's entries, sorted with the longest entry time first, into heats
            // numbered from 1. A short first heat holds the remainder, and every later heat is
            // full. When the remainder is 1 or 2, the first heat is topped up to 3 by taking
            // swimmers from the second heat, unless that would leave the second heat with fewer
            // than 3. With a nonzero nSwimmersPrelims, only that many entries from the front of
            // the sorted list are seeded.
            try
            {
                int iLanesSwimming = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;

                // FINAL events are seeded across getNumerSwimmersToQualify(false) lanes when that
                // is nonzero, and across the meet's lane count otherwise.
                if (itemEvent.raceType.StartsWith("FINAL"))
                {
                    iLanesSwimming = Program.MeetManager.getNumerSwimmersToQualify(false) == 0 ? iLanesSwimming : Program.MeetManager.getNumerSwimmersToQualify(false);
                }

                // With no entries, the method returns before clearing anything, so existing heats
                // stay.
                if (itemEvent.entryList.Count == 0)
                {
                    return;
                }
                //Sort events by time descending
                itemEvent.entryList.Sort((x, y) => y.EntryTimeConvertedMilliSeconds.CompareTo(x.EntryTimeConvertedMilliSeconds));
                // The sort above reorders the entry list in place, and callers depend on that:
                // createStartsListsMeet reads entries by index after calling this method with a
                // count. Heats are cleared here, so calling it twice on the same event keeps only
                // the second result.
                itemEvent.HeatsList.Clear();

                List<csMeetHeats> listHeatsReturn = new List<csMeetHeats>();
                int iTotalSwims = itemEvent.entryList.Count;
                if (nSwimmersPrelims != 0)
                {
                    iTotalSwims = nSwimmersPrelims;
                }

                // Example: 17 swimmers on 8 lanes give iNSeries 2 and iResto 1.
                int iNSeries = (int)Math.Truncate((double)iTotalSwims / (double)iLanesSwimming);
                int iResto = iTotalSwims % iLanesSwimming;

                int iSwimConsumed = 0;
                int iHasta = iLanesSwimming;
                int iNeededToFull = 0;
                bool bFirstHeatRejoint = false;
                bool bIterationEnd = false;
                // A field smaller than one heat is treated as a single partial heat with no
                // remainder.
                if (iTotalSwims < iLanesSwimming)
                {
                    iResto = 0;
                    iNSeries = 1;
                }

                // The remainder adds one heat. For 17 on 8 lanes: iNeededToFull = 2 and 8 - 2 = 6
                // ≥ 3, so iResto becomes 3 and there are 3 heats. Heat 1 gets 3 swimmers, heat 2
                // gets 6 and heat 3 gets 8. For 5 swimmers on 4 lanes: 4 - 2 = 2 < 3, so nothing
                // is borrowed and the heats are 1 and 4.
                if (iResto != 0)
                {
                    //Cubrir huecos x delante y ponerlos en la primer serie
                    if (iNSeries * iLanesSwimming + iResto != iTotalSwims)
                    {
                        csAppManager.Show("ERROR HEATS");
                        return; //Descartar
                    }

                    //Swimmers resto
                    iNSeries += 1;

                    if (iResto < 3)
                    {
                        //Hay menos de 3 nadadores necesito meterlos en otra serie
                        iNeededToFull = 3 - iResto;
                        if (iLanesSwimming - iNeededToFull < 3)
                        {
                            iNeededToFull = 0;
                            bFirstHeatRejoint = true;
                        }
                        else
                        {
                            iResto = 3; //queda corta de nados
                        }
                    }
                }
                else
                {
                    // With no remainder, every heat is full. Both flags are set so the loop below
                    // uses only its last branch.
                    bFirstHeatRejoint = true;
                    bIterationEnd = true;
                    iNeededToFull = 0;
                    //Todos están correctamente metidos en sus grupos

                }

                //Not more than one serie
                if (iNSeries == 1 && iTotalSwims > iLanesSwimming)
                {
                    iNSeries += 1;
                }

                int numberingHeat = 0;

                //Sort in heats for each series
                int iIdxInterno = 0;
                int iLanes = iLanesSwimming;
                string sRaceType = itemEvent.eventKey;
                int iEventOrder = itemEvent.eventOrder;
                int iEventInternal = itemEvent.eventIdInternal;
                string sParentEvent = itemEvent.eventParentID;
                // Each pass builds heat i + 1 through one of three branches: the short first heat,
                // the second heat after borrowing, or a full heat taken from iSwimConsumed up to
                // iHasta.
                for (int i = 0; i < (iNSeries); i++)
                {
                    csMeetHeats itemHeat = new csMeetHeats();

                    itemHeat.HeatNumber = i + 1;
                    itemHeat.HeatEvent.eventKey = sRaceType;
                    itemHeat.HeatEvent.eventOrder = iEventOrder;
                    itemHeat.HeatEvent.eventIdInternal = iEventInternal;
                    itemHeat.HeatEvent.eventParentID = sParentEvent;

                    // First-heat branch: it runs once, for the remainder heat, and bIterationEnd
                    // then shuts it off.
                    if (bIterationEnd == false && iResto < iLanesSwimming && iResto != 0)
                    {
                        if (iResto < iLanesSwimming)
                        {
                            // For the 17-on-8 example: iNotSwim = 8 - 3 = 5 empty lanes, so the 3
                            // swimmers take orderLanes[5..7], which is lanes 3, 5 and 4 when lanes
                            // are numbered 1 to 8.
                            int iNotSwim = iResto - iSwimConsumed;
                            iNotSwim = iLanesSwimming - iNotSwim;
                            int iPosOrderLane = 0;

                            //First heat
                            for (int index = iSwimConsumed; index < iResto; index++)
                            {
                                csMeetSwimmerEvent eventAux = itemEvent.entryList[index];
                                eventAux.SwimmerLaneNumber = orderLanes[iPosOrderLane + iNotSwim];
                                eventAux.SwimmerHeatNumber = i + 1;
                                eventAux.EntryChanged = false;
                                iPosOrderLane++;
                                itemHeat.SwimmersHeatList.Add(eventAux);
                            }

                            //Finish ordering first series
                            itemHeat.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                            iSwimConsumed = iResto;
                            // iHasta now marks the end of the next full heat, capped at the number
                            // of entries.
                            iHasta = iResto + iLanesSwimming;
                            if (iHasta > itemEvent.entryList.Count)
                            {
                                iHasta = itemEvent.entryList.Count;
                            }
                            itemEvent.HeatsList.Add(itemHeat);
                        }
                        bIterationEnd = true;
                    }
                    else if (!bFirstHeatRejoint && iNeededToFull != 0)
                    {
                        // Borrowing branch for the heat after the short first heat. For 17 on 8
                        // lanes: iNotSwim = 6 + 3 = 9 is the end index and iExtra = 2 is the
                        // number of empty lanes, so entries 3 to 8 take orderLanes[2..7].
                        int iNotSwim = iLanesSwimming - iNeededToFull;
                        int iExtra = iNotSwim;
                        iNotSwim += iResto;
                        iExtra = iLanesSwimming - iExtra;
                        int iPosOrderLane = 0;

                        //First heat
                        for (int index = iSwimConsumed; index < iNotSwim; index++)
                        {
                            csMeetSwimmerEvent eventAux = itemEvent.entryList[index];
                            eventAux.SwimmerLaneNumber = orderLanes[iPosOrderLane + iExtra];
                            eventAux.SwimmerHeatNumber = i + 1;
                            eventAux.EntryChanged = false;
                            iPosOrderLane++;
                            itemHeat.SwimmersHeatList.Add(eventAux);
                        }

                        //Finish ordering first series
                        itemHeat.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                        iSwimConsumed = iNotSwim;
                        iHasta = iSwimConsumed + iLanesSwimming;
                        if (iHasta > itemEvent.entryList.Count)
                        {
                            iHasta = itemEvent.entryList.Count;
                        }
                        itemEvent.HeatsList.Add(itemHeat);
                        bFirstHeatRejoint = true;
                    }
                    else
                    {
                        // Full-heat branch. With a single heat, iHasta is set to the whole count,
                        // and the empty lanes are taken from the front of orderLanes. For example,
                        // 5 swimmers on 8 lanes take orderLanes[3..7].
                        if (iNSeries == 1)
                        {
                            iHasta = iTotalSwims;
                        }
                        //Direct series
                        int iNotSwim = iHasta - iSwimConsumed;
                        iNotSwim = iLanesSwimming - iNotSwim;
                        int iPosOrderLane = 0;

                        //First heat
                        for (int index = iSwimConsumed; index < iHasta; index++)
                        {
                            csMeetSwimmerEvent eventAux = itemEvent.entryList[index];
                            eventAux.SwimmerLaneNumber = orderLanes[iPosOrderLane + iNotSwim];
                            eventAux.SwimmerHeatNumber = i + 1;
                            eventAux.EntryChanged = false;
                            iPosOrderLane++;
                            itemHeat.SwimmersHeatList.Add(eventAux);
                        }

                        //Finish ordering first series
                        itemHeat.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                        // The next heat starts one full heat further on, and the cap keeps the
                        // last heat inside the list.
                        iSwimConsumed += iLanesSwimming;
                        iHasta += iLanesSwimming;
                        if (iHasta > itemEvent.entryList.Count)
                        {
                            iHasta = itemEvent.entryList.Count;
                        }
                        itemEvent.HeatsList.Add(itemHeat);
                    }

                }
            }
            catch (Exception exE)
            {

            }
        }

        //------------------------------------------------------------------------
        public static bool reassignLanesByTimes(string heatNumber, string internalID)
        {
            // Re-lanes one heat by entry time. The swimmers are sorted with the longest time first
            // and given lanes from orderLanes after skipping one entry per empty lane, so the
            // fastest swimmer gets the centre lane. The event is marked SeedManual, the heat's
            // SwimmersSeededManual is cleared, and csSplashManager.reseedHeat receives the result.
            // Returns true when the heat is found.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == int.Parse(internalID))
                            {
                                itemEvent.SeedManual = true;
                                foreach (csMeetHeats item in itemEvent.HeatsList)
                                {
                                    if (item.HeatNumber == int.Parse(heatNumber))
                                    {
                                        //Reorder
                                        item.SwimmersHeatList.Sort((x, y) => y.EntryTimeConvertedMilliSeconds.CompareTo(x.EntryTimeConvertedMilliSeconds));
                                        //Add empty swimmer to 8 lane
                                        int iSwims = item.SwimmersHeatList.Count;
                                        int iLanesSwimming = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                                        // iSwims becomes the number of empty lanes. A heat holding
                                        // more swimmers than lanes makes it negative, the lane
                                        // index fails, and the method returns false.
                                        iSwims = iLanesSwimming - iSwims;

                                        //Get order Lanes with 0 lane
                                        setOrderLanes(iLanesSwimming);

                                        int idx = 0;
                                        for (int i = 0; i < item.SwimmersHeatList.Count; i++)
                                        {
                                            csMeetSwimmerEvent swimSave = item.SwimmersHeatList[i];
                                            swimSave.SwimmerLaneNumber = orderLanes[idx + iSwims];
                                            swimSave.EntryChanged = false;
                                            idx += 1;
                                        }

                                        //Ordering by lanes again
                                        item.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                        // The heat counts as seeded by time again, while the event
                                        // stays marked as manually edited.
                                        item.SwimmersSeededManual = false;
                                        csSplashManager.reseedHeat(item, itemEvent);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static void generateHeatsMeetTrialMode(string internalID = "")
        {
            // Seeds every event, or only the event whose internal id matches, by a plain seedEvent
            // call, with no promotion to semis, finals or fastest heats. Exceptions are shown to
            // the user as a message rather than swallowed.
            try
            {
                // Only a full run rebuilds entry lists and clears every heat in the meet. A
                // single-event call clears just that event's heats in the loop below.
                if(internalID.Equals(string.Empty))
                {
                    //Recheck entries list
                    csEntryManager.setEntryListPerEvent(false);

                    //Clear heats
                    deleteAllHeats();
                }

                // orderLanes must be filled before seedEvent indexes into it.
                int iLanesSwimming = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                setOrderLanes(iLanesSwimming);

                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (!internalID.Equals(string.Empty) && itemEvent.eventIdInternal == int.Parse(internalID))
                            {
                                //Clear heats to this eventID
                                itemEvent.HeatsList.Clear();
                            }

                            if (internalID.Equals(string.Empty) || itemEvent.eventIdInternal == int.Parse(internalID))
                            {
                                seedEvent(itemEvent);
                                // The event is marked as seeded automatically after its heats are
                                // rebuilt.
                                itemEvent.SeedManual = false;
                            }
                        }
                    }
                }

                //Reorder heats
                reOrderHeats();
            }
            catch (Exception exE)
            {
                csAppManager.Show(exE.Message);
            }
        }
        //------------------------------------------------------------------------
        public static void setOrderLanes(int nLanes)
        {
            // Fills orderLanes with lanes in placement order: outermost lanes first, alternating
            // sides, with the centre lane last. The seeding methods skip entries from the front
            // for empty lanes and give the fastest swimmer the last entry. The 4- to 9-lane tables
            // number lanes from 1; the 10-lane table numbers them from 0.
            try
            {
                orderLanes.Clear();
                switch (nLanes)
                {
                    case 4:
                        orderLanes.Add(4);
                        orderLanes.Add(1);
                        orderLanes.Add(3);
                        orderLanes.Add(2);
                        break;
                    case 5:
                        orderLanes.Add(1);
                        orderLanes.Add(5);
                        orderLanes.Add(2);
                        orderLanes.Add(4);
                        orderLanes.Add(3);
                        break;
                    case 6:
                        orderLanes.Add(6);
                        orderLanes.Add(1);
                        orderLanes.Add(5);
                        orderLanes.Add(2);
                        orderLanes.Add(4);
                        orderLanes.Add(3);
                        break;
                    case 7:
                        orderLanes.Add(1);
                        orderLanes.Add(7);
                        orderLanes.Add(2);
                        orderLanes.Add(6);
                        orderLanes.Add(3);
                        orderLanes.Add(5);
                        orderLanes.Add(4);
                        break;
                    case 8:
                        orderLanes.Add(8);
                        orderLanes.Add(1);
                        orderLanes.Add(7);
                        orderLanes.Add(2);
                        orderLanes.Add(6);
                        orderLanes.Add(3);
                        orderLanes.Add(5);
                        orderLanes.Add(4);
                        break;
                    case 9:
                        orderLanes.Add(1);
                        orderLanes.Add(9);
                        orderLanes.Add(2);
                        orderLanes.Add(8);
                        orderLanes.Add(3);
                        orderLanes.Add(7);
                        orderLanes.Add(4);
                        orderLanes.Add(6);
                        orderLanes.Add(5);
                        break;
                    case 10:
                        orderLanes.Add(9);
                        orderLanes.Add(0);
                        orderLanes.Add(8);
                        orderLanes.Add(1);
                        orderLanes.Add(7);
                        orderLanes.Add(2);
                        orderLanes.Add(6);
                        orderLanes.Add(3);
                        orderLanes.Add(5);
                        orderLanes.Add(4);
                        break;
                    // Fewer than 4 or more than 10 lanes shows "ERROR LANES" and throws. The catch
                    // below swallows the exception, so orderLanes is left empty.
                    default:
                        csAppManager.Show("ERROR LANES");
                        throw new ArgumentException("Lanes must be greater than 3", "original");
                }

                // The 0-based 10-lane table is shifted up when the meet numbers lanes from 1: 9,
                // 0, 8, … becomes 10, 1, 9, ….
                if(nLanes == 10 && Program.MeetManager.TaltaniaMeet.meet1stLane == 1)
                {
                    for (int index = 0; index < orderLanes.Count; index++)
                    {
                        orderLanes[index] = orderLanes[index] + 1;
                    }
                }

                // The 1-based tables are shifted down when the meet numbers lanes from 0. For
                // example, 8 lanes become 7, 0, 6, 1, 5, 2, 4, 3.
                if(nLanes < 10 && Program.MeetManager.TaltaniaMeet.meet1stLane == 0)
                {
                    for (int index = 0; index < orderLanes.Count; index++)
                    {
                        orderLanes[index] = orderLanes[index] - 1;
                    }
                }

                // The shift adds meet1stLane minus one. Example: first lane 2 turns table lane 1
                // into 2.
                if (nLanes < 10 && Program.MeetManager.TaltaniaMeet.meet1stLane > 1)
                {
                    for (int index = 0; index < orderLanes.Count; index++)
                    {
                        orderLanes[index] = orderLanes[index] + Program.MeetManager.TaltaniaMeet.meet1stLane - 1;
                    }
                }
            }
            catch (Exception exE)
            {
                
            }    
        }

        //------------------------------------------------------------------------
        public static void reOrderHeats()
        {
            // Numbers every event's heats 1..n in their list order and copies each heat's number
            // into its swimmers. For example, heats built as 1, 3, 4, 2 become 1, 2, 3, 4 by
            // position.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            int heatNumber = 1;
                            foreach (csMeetHeats item in itemEvent.HeatsList)
                            {
                                item.HeatNumber = heatNumber++;
                                foreach (csMeetSwimmerEvent insideItem in item.SwimmersHeatList)
                                {
                                    insideItem.SwimmerHeatNumber = item.HeatNumber;
                                }
                            }
                        }
                    }
                }    
            }
            catch (Exception exE)
            {
                
            }    
        }

        //------------------------------------------------------------------------
        public static void setFastestHeat(csMeetBasicEvent item, csMeetHeats heat)
        {
            // Every FASTEST HEAT event with the same key has its heats replaced by this one heat
            // object. The heat keeps its old number until reOrderHeats renumbers it.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent eventItem in session.sessionEventList)
                        {
                            if (eventItem.eventKey.Equals(item.eventKey) && eventItem.raceType.StartsWith("FASTEST HEAT"))
                            {
                                eventItem.HeatsList.Clear();
                                eventItem.HeatsList.Add(heat);
                            }
                        }
                    }
                }    
            }
            catch (Exception exE)
            {
                
            }    
        }

        //------------------------------------------------------------------------
        public static void setSwimmersToDirectFinals(csMeetBasicEvent item)
        {
            // Hands an event's whole field to a later phase of the same key and seeds it there.
            // PRELIM goes to the first event whose race type starts with "FINAL", SLOWER HEATS to
            // "FASTEST HEAT", and FINAL A–D and SEMIS to their own race type. For any other race
            // type the search prefix stays empty, StartsWith("") is true, and the first event with
            // the same key takes the entries. Only the first match in meet order is seeded.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent eventItem in session.sessionEventList)
                        {
                            string raceTypeSearch = string.Empty;

                            if (item.raceType.StartsWith("PRELIM"))
                            {
                                raceTypeSearch = "FINAL";
                            }
                            if(item.raceType.StartsWith("SLOWER HEATS"))
                            {
                                raceTypeSearch = "FASTEST HEAT";
                            }    

                            if (item.raceType.Equals("FINAL A") || item.raceType.Equals("FINAL B") || item.raceType.Equals("FINAL C") || item.raceType.Equals("FINAL D"))
                            {
                                raceTypeSearch = item.raceType;
                            }

                            if (item.raceType.StartsWith("SEMIS"))
                            {
                                raceTypeSearch = item.raceType;
                            }

                            if (eventItem.eventKey.Equals(item.eventKey) && eventItem.raceType.StartsWith(raceTypeSearch))
                            {
                                // The same list object is assigned, so seedEvent's in-place sort
                                // also reorders the source event's entries. SeededAuto marks the
                                // target as filled by promotion.
                                eventItem.entryList = item.entryList;
                                eventItem.SeededAuto = true;
                                seedEvent(eventItem) ;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception exE)
            {

            }
        }

        //------------------------------------------------------------------------
        public static bool searchForSemis(csMeetBasicEvent prelims, ref csMeetBasicEvent semis)
        {
            // Returns the first SEMIS event with the same key, in meet order. On false, semis is
            // left as passed in.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent eventItem in session.sessionEventList)
                        {
                            if (eventItem.eventKey.Equals(prelims.eventKey) && eventItem.raceType.StartsWith("SEMIS"))
                            {
                                semis = eventItem;
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static void seed2SwimmerPerLane(csMeetBasicEvent itemSearch)
        {
            // Merges an event's heats in consecutive pairs into heats with two swimmers per lane.
            // In each pair, the first heat's swimmers are marked LEFT and added into the second
            // heat, whose swimmers are marked RIGHT. With an odd count, the last heat stays alone.
            // For example, 5 heats pair as (1,2) → 1 and (3,4) → 2, and heat 5 becomes 3. Only
            // events with more than one heat are changed.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == itemSearch.eventIdInternal && itemEvent.eventKey.Equals(itemSearch.eventKey) && itemEvent.raceType.StartsWith(itemSearch.raceType) && itemEvent.HeatsList.Count > 1)
                            {
                                int iResto = itemEvent.HeatsList.Count % 2;
                                int iDivisorExacto = itemEvent.HeatsList.Count;
                                int iNewHeatList = 0;
                                bool bPrimeraVez = false;
                                // The pair count is half the heat count, rounded down, and
                                // bPrimeraVez records that there is no leftover heat.
                                if (iResto == 0)
                                {
                                    iNewHeatList = itemEvent.HeatsList.Count / 2;
                                    bPrimeraVez = true;
                                }
                                else
                                {
                                    iNewHeatList = itemEvent.HeatsList.Count - 1;
                                    iDivisorExacto -= 1;
                                    iNewHeatList /= 2;

                                }

                                //Add s`Wimmer by lane
                                List<csMeetHeats> listAux = new List<csMeetHeats>();
                                int iNewNumberHeat = 0;

                                for (int i = 0; i < iNewHeatList * 2; i++)
                                {
                                    //obtener los nadadores q se quitarán y los añado j al más uno de enterados (LA LISTA SIEMPRE ESTÁ PAR)

                                    csMeetHeats heatToQuit = itemEvent.HeatsList[i];
                                    // The later heat of the pair is reused as the merged heat. The
                                    // earlier heat object is dropped from the new list, although
                                    // its Is2LaneSeeded flag is still set.
                                    csMeetHeats heatAdd = itemEvent.HeatsList[i + 1];
                                    heatToQuit.Is2LaneSeeded = true;
                                    heatAdd.Is2LaneSeeded = true;

                                    iNewNumberHeat += 1;

                                    //Add to right lane mark
                                    foreach (csMeetSwimmerEvent swimmer in heatAdd.SwimmersHeatList)
                                    {
                                        swimmer.SwimmerSideLaneNumber = "RIGHT";
                                        swimmer.SwimmerHeatNumber = iNewNumberHeat;
                                    }

                                    csMeetHeats heatNew = new csMeetHeats();
                                    // The freshly created csMeetHeats is discarded; heatNew refers
                                    // to heatAdd itself.
                                    heatNew = heatAdd;

                                    //Add to left lane mark
                                    foreach (csMeetSwimmerEvent swimmer in heatToQuit.SwimmersHeatList)
                                    {
                                        swimmer.SwimmerSideLaneNumber = "LEFT";
                                        swimmer.SwimmerHeatNumber = iNewNumberHeat;
                                        heatNew.SwimmersHeatList.Add(swimmer);
                                    }

                                    // The merged heat is sorted below by lane and then by side, so
                                    // each lane lists LEFT before RIGHT.
                                    heatNew.HeatNumber = iNewNumberHeat;

                                    //Sort heat 
                                    heatNew.SwimmersHeatList = heatNew.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();

                                    //Additonal heat
                                    i += 1;
                                    // The "i += 1" just above plus the loop's own increment move i
                                    // by two, so no heat is used in two pairs.
                                    listAux.Add(heatNew);
                                }

                                // The odd leftover heat keeps its swimmers on single lanes and is
                                // numbered after the merged heats.
                                if (!bPrimeraVez)
                                {
                                    csMeetHeats itemLast = itemEvent.HeatsList[itemEvent.HeatsList.Count - 1];
                                    itemLast.HeatNumber = listAux.Count + 1;

                                    foreach (csMeetSwimmerEvent itemSwims in itemLast.SwimmersHeatList)
                                    {
                                        itemSwims.SwimmerHeatNumber = itemLast.HeatNumber;
                                    }
                                    listAux.Add(itemLast);
                                }

                                //Replace heat
                                itemEvent.HeatsList.Clear();
                                // The event now holds a new list that contains only the merged
                                // heats and any leftover heat.
                                itemEvent.HeatsList = listAux;
                            }
                        }
                    }
                }    
            }
            catch (Exception exE)
            {
                
            }    
        }

        //------------------------------------------------------------------------
        public static bool deleteHeatFinalsSemisFast(csMeetBasicEvent itemSearch)
        {
            // Clears the heats of every event with this internal id and key except PRELIM and
            // SLOWER HEATS. It returns false on both paths, and createStartsListsMeet ignores the
            // result.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == itemSearch.eventIdInternal && itemEvent.eventKey.Equals(itemSearch.eventKey) && !itemEvent.raceType.StartsWith("PRELIM") && !itemEvent.raceType.StartsWith("SLOWER HEATS"))
                            {
                                //find itemEvent to clear heats
                                itemEvent.HeatsList.Clear();
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static bool checkSemisAndFinalEntries(csMeetBasicEvent item, string sracetype, ref int nEntries)
        {
            // Finds the first event of the same key whose race type starts with sracetype and that
            // already has heats, and puts the number of swimmers in those heats into nEntries.
            // When nothing matches, nEntries keeps the value passed in and false is returned.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventKey.Equals(item.eventKey) && itemEvent.raceType.StartsWith(sracetype) && itemEvent.HeatsList.Count != 0)
                            {
                                int iTotal = 0;
                                foreach (csMeetHeats heats in itemEvent.HeatsList)
                                {
                                    iTotal += heats.SwimmersHeatList.Count;
                                }

                                nEntries = iTotal;
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static void checkEntriesAndHeats()
        {
            // Sets EntriesFlagActivated on every event. The flag is set when the swimmers placed
            // in heats do not add up to the event's entry count. Semis, finals and fastest heats
            // are never flagged. Events with entries but no heats and nothing placed are left
            // unflagged, and events without entries keep their flag as it was.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (!itemEvent.raceType.StartsWith("SEMIS") && !itemEvent.raceType.StartsWith("FINAL") && !itemEvent.raceType.StartsWith("FASTEST HEAT"))
                            {
                                if (itemEvent.entryList.Count != 0)
                                {
                                    int iTotal = 0;
                                    bool bHaveHeats = false;
                                    foreach (csMeetHeats heats in itemEvent.HeatsList)
                                    {
                                        iTotal += heats.SwimmersHeatList.Count;
                                        bHaveHeats = true;
                                    }

                                    //Controlamos el caso de promoción de finales y semis
                                    int nEntries = 0;
                                    // A prelim whose own heats are empty had its field promoted,
                                    // so the swimmers placed in its semis and in whichever of
                                    // finals A to D getTypeFinalsEvent reports are counted
                                    // instead.
                                    if (itemEvent.raceType.StartsWith("PRELIM") && iTotal == 0)
                                    {
                                        checkSemisAndFinalEntries(itemEvent, "SEMIS", ref nEntries);
                                        iTotal += nEntries;

                                        nEntries = 0;

                                        bool bFinalA = false;
                                        bool bFinalB = false;
                                        bool bFinalC = false;
                                        bool bFinalD = false;

                                        if (Program.MeetManager.getTypeFinalsEvent(itemEvent, ref bFinalA, ref bFinalB, ref bFinalC, ref bFinalD))
                                        {
                                            if (bFinalA)
                                            {
                                                checkSemisAndFinalEntries(itemEvent, "FINAL A", ref nEntries);
                                                iTotal += nEntries;
                                            }
                                            if (bFinalB)
                                            {
                                                checkSemisAndFinalEntries(itemEvent, "FINAL B", ref nEntries);
                                                iTotal += nEntries;
                                            }
                                            if (bFinalC)
                                            {
                                                checkSemisAndFinalEntries(itemEvent, "FINAL C", ref nEntries);
                                                iTotal += nEntries;
                                            }

                                            if (bFinalD)
                                            {
                                                checkSemisAndFinalEntries(itemEvent, "FINAL D", ref nEntries);
                                                iTotal += nEntries;
                                            }
                                        }
                                    }

                                    // Slower heats lose their last heat to the fastest heat, so
                                    // that heat's swimmers are added back. For example, 14
                                    // swimmers in slower heats plus 8 in the fastest heat match 22
                                    // entries.
                                    if (itemEvent.raceType.StartsWith("SLOWER HEATS"))
                                    {
                                        checkSemisAndFinalEntries(itemEvent, "FASTEST HEAT", ref nEntries);
                                        iTotal += nEntries;
                                    }

                                    // Example: 22 entries with 20 swimmers placed sets the flag,
                                    // and reloadHeat then shows the warning image in edit mode.
                                    if (iTotal == 0 && !bHaveHeats)
                                    {
                                        itemEvent.EntriesFlagActivated = false;
                                    }
                                    else if (iTotal != itemEvent.entryList.Count)
                                    {
                                        itemEvent.EntriesFlagActivated = true;
                                    }
                                    else
                                    {
                                        itemEvent.EntriesFlagActivated = false;
                                    }
                                }
                            }
                            else
                            {
                                itemEvent.EntriesFlagActivated = false;
                            }
                        }
                    }
                }
            }
            catch (Exception exE)
            {

            }
        }

        //------------------------------------------------------------------------
        public static void deleteAllHeats()
        {
            // Empties every event's heat list and clears SeededAuto, so promotion flags from an
            // earlier run do not reach the full-run message in createStartsListsMeet.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            itemEvent.SeededAuto = false;
                            itemEvent.HeatsList.Clear();
                        }
                    }
                }
            }
            catch (Exception exE)
            {
                
            }    
        }

        //------------------------------------------------------------------------
        public static bool moveSwimmerToEmptyLane(string licenseSwimmer, string fromLane, string toLane, string heatNumber, string internalEventID, string fromSide, string toSide)
        {
            // Moves one swimmer to another lane, or side, within the same heat, matching the
            // swimmer by licence, current lane and current side. After re-sorting,
            // csSplashManager.moveSwimmerLane is called with true. The method returns right after
            // that, so the loop over the reordered list is not continued. Returns false when no
            // heat or swimmer matches.
            try
            {
                //Search the event for this swimmer
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent item in session.sessionEventList)
                        {
                            if (item.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetHeats theHeat in item.HeatsList)
                                {
                                    if (theHeat.HeatNumber == int.Parse(heatNumber))
                                    {
                                        // The heat is marked as manually seeded as soon as it is
                                        // found, even when no swimmer matches afterwards.
                                        theHeat.SwimmersSeededManual = true;

                                        //Search the swimmer and move to empty lane
                                        foreach (csMeetSwimmerEvent insideSwim in theHeat.SwimmersHeatList)
                                        {
                                            if (insideSwim.SwimmerEntered.swimmerLicense.Equals(licenseSwimmer) && insideSwim.SwimmerLaneNumber == int.Parse(fromLane) && insideSwim.SwimmerSideLaneNumber.Equals(fromSide))
                                            {
                                                insideSwim.SwimmerLaneNumber = int.Parse(toLane);
                                                insideSwim.SwimmerSideLaneNumber = toSide;

                                                // Heats with two swimmers per lane sort by lane and
                                                // then by side. Other heats sort by lane only.
                                                if (theHeat.Is2LaneSeeded)
                                                {
                                                    theHeat.SwimmersHeatList = theHeat.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                                }
                                                else
                                                {
                                                    theHeat.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                                }

                                                csSplashManager.moveSwimmerLane(insideSwim, theHeat, item, true);

                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static bool insertSwimmerEmptyLane(string heatNumber, string internalEventID, csMeetSwimmerEvent swimmer)
        {
            // Adds a ready-made entry to a heat in whatever lane the caller set on it, re-sorts by
            // lane and passes the insert to csSplashManager.insertSwimmerHeat. Returns true once
            // the heat is found.
            try
            {
                //Search the event for this swimmer
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent item in session.sessionEventList)
                        {
                            if (item.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetHeats theHeat in item.HeatsList)
                                {
                                    if (theHeat.HeatNumber == int.Parse(heatNumber))
                                    {
                                        theHeat.SwimmersSeededManual = true;

                                        //Move swimmer
                                        theHeat.SwimmersHeatList.Add(swimmer);
                                        theHeat.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                        csSplashManager.insertSwimmerHeat(swimmer, theHeat, item, true);

                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static bool replaceSwimmerSameHeat(string licenseSwimmer, string fromLane, string toLane, string heatNumber, string internalEventID, string toSwimmer, string fromSide, string toSide)
        {
            // Swaps two swimmers within one heat. The first swimmer moves to toLane and toSide,
            // then the swimmer licensed toSwimmer found there moves back to fromLane and fromSide.
            // Both moveSwimmerLane calls pass false, and updateSplash is then called once. Returns
            // true once the first swimmer is found, whether or not the second one is.
            try
            {
                //Search the event for this swimmer
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent item in session.sessionEventList)
                        {
                            if (item.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetHeats theHeat in item.HeatsList)
                                {
                                    if (theHeat.HeatNumber == int.Parse(heatNumber))
                                    {
                                        theHeat.SwimmersSeededManual = true;

                                        //Search the swimmer to move
                                        foreach (csMeetSwimmerEvent insideSwim in theHeat.SwimmersHeatList)
                                        {
                                            if (insideSwim.SwimmerEntered.swimmerLicense.Equals(licenseSwimmer) && insideSwim.SwimmerLaneNumber == int.Parse(fromLane) && insideSwim.SwimmerSideLaneNumber.Equals(fromSide))
                                            {
                                                //UPDATE LANE
                                                insideSwim.SwimmerLaneNumber = int.Parse(toLane);
                                                insideSwim.SwimmerSideLaneNumber = toSide;
                                                bool bUpdate1 = csSplashManager.moveSwimmerLane(insideSwim, theHeat, item, false);


                                                //Search the swimmer to move
                                                bool bUpdate2 = false;
                                                // The first swimmer now also sits in toLane and
                                                // toSide, so only the licence check stops that
                                                // swimmer from matching here.
                                                foreach (csMeetSwimmerEvent insideSwim2 in theHeat.SwimmersHeatList)
                                                {
                                                    if (insideSwim2.SwimmerEntered.swimmerLicense.Equals(toSwimmer) && insideSwim2.SwimmerLaneNumber == int.Parse(toLane) && insideSwim2.SwimmerSideLaneNumber.Equals(toSide))
                                                    {
                                                        //UPDATE LANE
                                                        insideSwim2.SwimmerLaneNumber = int.Parse(fromLane);
                                                        insideSwim2.SwimmerSideLaneNumber = fromSide;
                                                        bUpdate2 = csSplashManager.moveSwimmerLane(insideSwim2, theHeat, item, false);
                                                    }
                                                }

                                                if (theHeat.Is2LaneSeeded)
                                                {
                                                    theHeat.SwimmersHeatList = theHeat.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                                }
                                                else
                                                {
                                                    theHeat.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                                }

                                                //Update splash file>  
                                                if (bUpdate1 && bUpdate2 && csSplashManager.updateSplash())
                                                {
                                                    // Reached only when both moveSwimmerLane calls
                                                    // returned true and updateSplash succeeded; the &&
                                                    // short-circuit skips updateSplash after a failed
                                                    // move.
                                                    csAppManager.Show(SPLASH_SwimmersMoved, APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                }

                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }
        //------------------------------------------------------------------------
        public static bool moveSwimmerToHeatEmptyLane(string licenseSwimmer, string fromLane, string toLane, string fromHeat, string internalEventID, string toHeat, string fromSide, string toSide)
        {
            // Moves one swimmer from fromHeat into toHeat, setting toLane and toSide. The swimmer
            // is removed from the source heat first, and the source is re-sorted. The destination
            // is marked manual, the swimmer is added, the destination is re-sorted, and
            // csSplashManager.moveSwimmerHeat is called with true. Returns true once the
            // destination heat is found.
            try
            {
                //Search the event for this swimmer
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetHeats item in itemEvent.HeatsList)
                                {
                                    if (item.HeatNumber == int.Parse(fromHeat))
                                    {
                                        item.SwimmersSeededManual = true;

                                        //Search the swimmer and move to empty lane
                                        foreach (csMeetSwimmerEvent insideSwim in item.SwimmersHeatList)
                                        {
                                            if (insideSwim.SwimmerEntered.swimmerLicense.Equals(licenseSwimmer) && insideSwim.SwimmerLaneNumber == int.Parse(fromLane) && insideSwim.SwimmerSideLaneNumber.Equals(fromSide))
                                            {
                                                //Delete swimmer from prev heat
                                                csMeetSwimmerEvent insideSwimRemoved = insideSwim;
                                                item.SwimmersHeatList.Remove(insideSwim);

                                                // A non-empty fromSide means the source heat uses
                                                // sides, so it is sorted by lane and then by side.
                                                if (!string.IsNullOrEmpty(fromSide))
                                                {
                                                    item.SwimmersHeatList = item.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                                }
                                                else
                                                {
                                                    item.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                                }

                                                //Search for destine heat
                                                foreach (csMeetHeats heatDestine in itemEvent.HeatsList)
                                                {
                                                    if (heatDestine.HeatNumber == int.Parse(toHeat))
                                                    {
                                                        insideSwimRemoved.SwimmerLaneNumber = int.Parse(toLane);
                                                        insideSwimRemoved.SwimmerSideLaneNumber = toSide;
                                                        heatDestine.SwimmersSeededManual = true;
                                                        heatDestine.SwimmersHeatList.Add(insideSwimRemoved);

                                                        // A non-empty toSide marks the destination as a heat
                                                        // with two swimmers per lane, and it is sorted the
                                                        // same way.
                                                        if (!string.IsNullOrEmpty(toSide))
                                                        {
                                                            heatDestine.Is2LaneSeeded = true;
                                                            heatDestine.SwimmersHeatList = heatDestine.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                                        }
                                                        else
                                                        {
                                                            heatDestine.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                                        }

                                                        csSplashManager.moveSwimmerHeat(insideSwimRemoved, heatDestine, itemEvent, true);


                                                        return true;
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static bool replaceSwimmersBetweenHeats(string fromSwimmer, string fromLane, string toLane, string fromHeat, string internalEventID, string toHeat,
                                                        string toSwimmer, string fromSide, string toSide)
        {
            // Swaps two swimmers across two heats of one event. Each swimmer takes the other's
            // lane, heat number and side, and both heats are marked manual and re-sorted. Both
            // moveSwimmerHeat calls pass false, followed by one updateSplash call, and the
            // confirmation appears only when all three succeed.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetHeats item in itemEvent.HeatsList)
                                {
                                    if (item.HeatNumber == int.Parse(fromHeat))
                                    {
                                        item.SwimmersSeededManual = true;

                                        //Search swimmer
                                        csMeetSwimmerEvent swimFrom = item.SwimmersHeatList.Find(x => x.SwimmerEntered.swimmerLicense.Equals(fromSwimmer) && x.SwimmerLaneNumber == int.Parse(fromLane) && x.SwimmerSideLaneNumber.Equals(fromSide));

                                        //Search heat destine
                                        csMeetHeats heatTo = itemEvent.HeatsList.Find(z => z.HeatNumber == int.Parse(toHeat));

                                        //Search swimmer destine
                                        csMeetSwimmerEvent swimTo = heatTo.SwimmersHeatList.Find(x => x.SwimmerEntered.swimmerLicense.Equals(toSwimmer) && x.SwimmerLaneNumber == int.Parse(toLane) && x.SwimmerSideLaneNumber.Equals(toSide));


                                        //Remove swimmer from heats
                                        item.SwimmersHeatList.Remove(swimFrom);
                                        // Both swimmers are taken out before their lane and heat
                                        // fields are swapped, and each is then added to the
                                        // other's heat.
                                        heatTo.SwimmersHeatList.Remove(swimTo);
                                        heatTo.SwimmersSeededManual = true;
                                        //Change lanes
                                        swimFrom.SwimmerLaneNumber = int.Parse(toLane);
                                        swimFrom.SwimmerHeatNumber = int.Parse(toHeat);
                                        swimTo.SwimmerLaneNumber = int.Parse(fromLane);
                                        swimTo.SwimmerHeatNumber = int.Parse(fromHeat);

                                        swimFrom.SwimmerSideLaneNumber = toSide;
                                        swimTo.SwimmerSideLaneNumber = fromSide;

                                        //Add to heats 
                                        item.SwimmersHeatList.Add(swimTo);
                                        heatTo.SwimmersHeatList.Add(swimFrom);

                                        //Reorder
                                        if (item.Is2LaneSeeded)
                                        {
                                            item.SwimmersHeatList = item.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                        }
                                        else
                                        {
                                            item.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                        }

                                        if (heatTo.Is2LaneSeeded)
                                        {
                                            heatTo.SwimmersHeatList = heatTo.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                        }
                                        else
                                        {
                                            heatTo.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                        }


                                        //Update swim file
                                        bool bUpdate1 = csSplashManager.moveSwimmerHeat(swimFrom, heatTo, itemEvent, false);
                                        bool bUpdate2 = csSplashManager.moveSwimmerHeat(swimTo, item, itemEvent, false);

                                        if (bUpdate1 && bUpdate2 && csSplashManager.updateSplash())
                                        {
                                            csAppManager.Show(SPLASH_SwimmersMoved, APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }

                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }
        //------------------------------------------------------------------------
        public static bool deleteSwimmerFromHeat(string fromSwimmer, string fromLane, string fromHeat, string internalEventID, string side)
        {
            // Removes the swimmer matching licence, lane and side from one heat, informs
            // csSplashManager.deleteSwimmerHeat, and re-sorts the heat. Returns true once the heat
            // is found.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetHeats item in itemEvent.HeatsList)
                                {
                                    if (item.HeatNumber == int.Parse(fromHeat))
                                    {
                                        //Search swimmer
                                        csMeetSwimmerEvent swimDel = item.SwimmersHeatList.Find(x => x.SwimmerEntered.swimmerLicense.Equals(fromSwimmer) && x.SwimmerLaneNumber == int.Parse(fromLane) 
                                                                                                                && x.SwimmerSideLaneNumber.Equals(side));

                                        item.SwimmersSeededManual = true;
                                        item.SwimmersHeatList.Remove(swimDel);
                                        csSplashManager.deleteSwimmerHeat(swimDel, item, itemEvent);

                                        if (item.Is2LaneSeeded)
                                        {
                                            item.SwimmersHeatList = item.SwimmersHeatList.OrderBy(c => c.SwimmerLaneNumber).ThenBy(c => c.SwimmerSideLaneNumber).ToList();
                                        }
                                        else
                                        {
                                            item.SwimmersHeatList.Sort((x, y) => x.SwimmerLaneNumber.CompareTo(y.SwimmerLaneNumber));
                                        }

                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static bool deleteHeat(string fromHeat, string internalEventID)
        {
            // Deletes one heat, marks the event SeedManual, and renumbers the remaining heats and
            // their swimmers 1..n. For example, deleting heat 2 of 4 leaves 1, 2, 3. The method
            // returns right after, so the loop over the changed list does not continue.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == int.Parse(internalEventID))
                            {
                                foreach (csMeetHeats item in itemEvent.HeatsList)
                                {
                                    if (item.HeatNumber == int.Parse(fromHeat))
                                    {
                                        //Remove item heat
                                        itemEvent.HeatsList.Remove(item);
                                        itemEvent.SeedManual = true;

                                        //Renumbering index heat
                                        int index = 0;
                                        foreach (csMeetHeats heatAgain in itemEvent.HeatsList)
                                        {
                                            heatAgain.HeatNumber = index + 1;

                                            foreach (csMeetSwimmerEvent swimAgain in heatAgain.SwimmersHeatList)
                                            {
                                                swimAgain.SwimmerHeatNumber = heatAgain.HeatNumber;
                                            }
                                            index += 1;
                                        }

                                        //Order heat
                                        itemEvent.HeatsList.Sort((x, y) => x.HeatNumber.CompareTo(y.HeatNumber));

                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static int getNumberHeats(string internalEventID)
        {
            // Returns the heat count of the event with this internal id. int.MinValue means no
            // event matched or the id did not parse.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == int.Parse(internalEventID))
                            {
                                return itemEvent.HeatsList.Count;
                            }
                        }
                    }
                }

                return int.MinValue;
            }
            catch (Exception exE)
            {
                return int.MinValue;
            }
        }

        //------------------------------------------------------------------------
        public static bool addNewHeat(string internalEventID, int newHeatNumber, bool overWrite, List<csMeetSwimmerEvent> swimmerList)
        {
            // Adds a heat made from swimmerList, which is stored as given, not copied. Without
            // overWrite, or when the event has no heats, the heat is simply appended. With
            // overWrite, the heat currently holding newHeatNumber and every heat after it move up
            // by one. For example, inserting 2 into 1, 2, 3 turns them into 1, 3, 4, the new heat
            // becomes 2, and the list is sorted by number.
            try
            {
                foreach (csMeetSwimmerEvent item in swimmerList)
                {
                    item.SwimmerHeatNumber = newHeatNumber;
                }    

                //Searching event
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        foreach (csMeetBasicEvent itemEvent in session.sessionEventList)
                        {
                            if (itemEvent.eventIdInternal == int.Parse(internalEventID))
                            {
                                csMeetHeats newHeat = new csMeetHeats();
                                newHeat.HeatNumber = newHeatNumber;
                                newHeat.HeatEvent.eventKey = itemEvent.eventKey;
                                newHeat.HeatEvent.eventOrder = itemEvent.eventOrder;
                                newHeat.HeatEvent.eventIdInternal = itemEvent.eventIdInternal;
                                newHeat.HeatEvent.raceType = itemEvent.raceType;
                                newHeat.HeatEvent.eventParentID = itemEvent.eventParentID;


                                //New first time
                                if (itemEvent.HeatsList.Count == 0 || !overWrite)
                                {
                                    newHeat.SwimmersHeatList = swimmerList;
                                    itemEvent.HeatsList.Add(newHeat);
                                    return true;
                                }

                                //Reorder
                                bool bRenumber = false;
                                int idx = 0;
                                foreach (csMeetHeats heat in itemEvent.HeatsList)
                                {
                                    // idx is the 1-based position. It skips one extra after the
                                    // match, so the heats that follow take the number of their
                                    // position plus one.
                                    idx++;
                                    if (heat.HeatNumber == newHeatNumber)
                                    {
                                        heat.HeatNumber = heat.HeatNumber + 1;
                                        bRenumber = true;

                                        foreach (csMeetSwimmerEvent heatSwim in heat.SwimmersHeatList)
                                        {
                                            heatSwim.SwimmerHeatNumber = heat.HeatNumber;
                                        }

                                        idx += 1;
                                    }
                                    else if (bRenumber)
                                    {
                                        heat.HeatNumber = idx;

                                        foreach (csMeetSwimmerEvent heatSwim in heat.SwimmersHeatList)
                                        {
                                            heatSwim.SwimmerHeatNumber = heat.HeatNumber;
                                        }
                                    }
                                }

                                //Add new heat
                                newHeat.SwimmersHeatList = swimmerList;
                                itemEvent.HeatsList.Add(newHeat);

                                //Reorder heats
                                itemEvent.HeatsList.Sort((x, y) => x.HeatNumber.CompareTo(y.HeatNumber));

                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static bool generateNextPhaseHeat(List<csMeetSwimmerEvent> rankingList, csMeetBasicEvent eventSelected, ref csMeetBasicEvent nextEvent)
        {
            // Promotes a ranking into the next phase while the meet is running. PRELIM goes to
            // SEMIS, or to FINAL when no semis exist, and SEMIS goes to FINAL. If the next phase
            // is already running and its session description is found, a message is shown and
            // nothing changes. Otherwise the ranking entries take the next phase's internal id,
            // become its entry list, and are seeded through createStartsListsMeet with fromRunMeet
            // set. nextEvent receives the phase.
            try
            {
                //Make sure what next race is really created
                csMeetBasicEvent nextEventRace = new csMeetBasicEvent();

                int iLanesSwimming = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int iFirstLane = Program.MeetManager.TaltaniaMeet.meet1stLane;

                //Set phase to promote
                if (eventSelected.raceType.StartsWith("PRELIM"))
                {
                    if (!Program.MeetManager.searchForFastEvent(eventSelected, "SEMIS", ref nextEventRace))
                    {
                        if (!Program.MeetManager.searchForFastEvent(eventSelected, "FINAL", ref nextEventRace))
                        {
                            return false;
                        }
                    }
                }

                if (eventSelected.raceType.StartsWith("SEMIS"))
                {
                    if (!Program.MeetManager.searchForFastEvent(eventSelected, "FINAL", ref nextEventRace))
                    {
                        return false;
                    }
                }

                //Check is promotion event is running
                if (Program.MeetManager.isSemisOrFinalsRunning(nextEventRace))
                {
                    string sessionSearch = string.Empty;
                    string sessionSearchTime = string.Empty;
                    // The block only stops the promotion when the description lookup succeeds,
                    // since that text is part of the message.
                    if (Program.MeetManager.getDescriptionForEntriesRaceType(nextEventRace.eventKey, nextEventRace.eventIdInternal, ref sessionSearch, ref sessionSearchTime))
                    {
                        csAppManager.Show(RUN_MEET_NextPhaseRunning1 + " " + sessionSearch + " " + sessionSearchTime + " " + RUN_MEET_NextPhaseRunning2, RUN_MEET_HeatTitle);
                        return false;
                    }
                }

                //Cambiar el internal y el key
                foreach (csMeetSwimmerEvent item in rankingList)
                {
                    // Only the internal id is rewritten here, so the entries match the next phase
                    // when seeding filters by internal id and key.
                    item.EventIdInternal = nextEventRace.eventIdInternal;
                }

                nextEventRace.entryList = rankingList;
                // The race type of the phase found above is passed, so semis or final match the
                // seeding filter.
                createStartsListsMeet(nextEventRace.eventIdInternal.ToString(), nextEventRace.eventKey, true, nextEventRace.raceType);

                nextEvent = nextEventRace;

                return true;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static bool generateFinalHeat(List<csMeetSwimmerEvent> rankingList, csMeetBasicEvent eventSelected, string raceType, ref csMeetBasicEvent nextEvent)
        {
            // Like generateNextPhaseHeat, but the caller names the target race type, such as a
            // specific final. The entries also take the target's event key, and the same raceType
            // string is used as the seeding filter.
            try
            {
                //Make sure what next race is really created
                csMeetBasicEvent nextEventRace = new csMeetBasicEvent();

                int iLanesSwimming = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int iFirstLane = Program.MeetManager.TaltaniaMeet.meet1stLane;

                //Set phase to promote
                if (!Program.MeetManager.searchForFastEvent(eventSelected, raceType, ref nextEventRace))
                {
                    return false;
                }

                //Check is promotion event is running
                if (Program.MeetManager.isSemisOrFinalsRunning(nextEventRace))
                {
                    string sessionSearch = string.Empty;
                    string sessionSearchTime = string.Empty;
                    if (Program.MeetManager.getDescriptionForEntriesRaceType(nextEventRace.eventKey, nextEventRace.eventIdInternal, ref sessionSearch, ref sessionSearchTime))
                    {
                        csAppManager.Show(RUN_MEET_NextPhaseRunning1 + " " + sessionSearch + " " + sessionSearchTime + " " + RUN_MEET_NextPhaseRunning2, RUN_MEET_HeatTitle);
                        return false;
                    }
                }

                //CAMBIAR EL INTERNAL Y EL KEY DEL EVENTE
                foreach (csMeetSwimmerEvent item in rankingList)
                {
                    item.EventIdInternal = nextEventRace.eventIdInternal;
                    item.EventKey = nextEventRace.eventKey;
                }

                nextEventRace.entryList = rankingList;
                createStartsListsMeet(nextEventRace.eventIdInternal.ToString(), nextEventRace.eventKey, true, raceType);

                nextEvent = nextEventRace;

                return true;
            }
            catch (Exception exE)
            {
                return false;
            }
        }
        //------------------------------------------------------------------------
        internal static bool getHeat(csMeetSwimmerEvent swimEvent, csMeetSwimmer pswimmer, ref csMeetHeats swimmerHeat, ref csMeetSwimmerEvent swimEventHeat)
        {
            // Finds the heat and heat entry for one swimmer. The event must match swimEvent's
            // internal id and key, searched session by session, and the swimmer is matched by
            // licence. The first heat containing that licence wins. Returns false when nothing
            // matches, leaving both ref arguments unchanged.
            try
            {
                foreach (csMeetDays day in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {
                    foreach (csMeetSessions session in day.daySessionList)
                    {
                        csMeetBasicEvent itemEvent = session.sessionEventList.Find(x => x.eventIdInternal == swimEvent.EventIdInternal && x.eventKey.Equals(swimEvent.EventKey));
                        if (itemEvent != null)
                        {
                            foreach (csMeetHeats heatItem in itemEvent.HeatsList)
                            {
                                csMeetSwimmerEvent swimmerItem = heatItem.SwimmersHeatList.Find(x => x.SwimmerEntered.swimmerLicense.Equals(pswimmer.swimmerLicense));
                                if (swimmerItem != null)
                                {
                                    swimEventHeat = swimmerItem;
                                    swimmerHeat = heatItem;
                                    return true;
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception exE)
            {
                return false;
            }
        }

        //------------------------------------------------------------------------
        public static List<int> orderLanes = new List<int>();

        //------------------------------------------------------------------------
    }
}
