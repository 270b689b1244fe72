/*
 * Marks swimmers in the ranking tree as qualified for the semis or a lettered final, or as
 * reserve, pending or not qualified, and then builds the next heats from those marks. Context
 * menus carry a csRankNode in each item's Tag, and the handlers store the mark on the row's
 * csMeetSwimmerEvent in column 0 and set the node's state image. generateSemis and generateFinals
 * read the marks back from treeRanking, make a reset copy of each marked swimmer, have
 * csStartListManager create the heat from csResultsManager.runningEvent, then find that heat in
 * treeMeetPreview and open it in a modal dialog. The file also swaps lap times inside a heat
 * result row, offers a DSQ dialog on the heat results tree, and implements the csDeviceInterface
 * timing callbacks, several of which set csResultsManager.mode_control. Most handlers catch and
 * discard every exception, so a failure part way leaves whatever was already changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Forms;
using SyneLin.TranslateResources;
using SyneLin.Timing;
using SyneLin.ViewModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;


namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {

        #region timing interface

        /// <summary>
        /// Adds one "set to Q" item to the popup submenu for each final flag that is true, in the
        /// order A, B, C, D. e.Menu must be a DXSubMenuItem, or the cast throws and the catch skips
        /// the remaining items. The caption always comes from Strings.RUN_MEET_SetToQ, whatever
        /// message is passed in. On return, menuItem holds the last item added, or its incoming
        /// value if every flag is false.
        /// </summary>
        private void setMenuFinals(ref Object sender, ref PopupMenuShowingEventArgs e, string message, bool finalA, bool finalB, bool finalC, bool finalD, ref DevExpress.Utils.Menu.DXMenuItem menuItem, TreeListNode nodeRankSelected)
        {
            try
            {

                message = Strings.RUN_MEET_SetToQ;
                if (finalA)
                {
                    //FINAL A
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    // The same index is stored on the csRankNode and used to pick the menu icon
                    // from imageTree.
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_A;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL A";
                    // setToQEvent later reads this Tag back. The Final text must match one of its
                    // switch cases exactly for the node's state image to change.
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                }

                // The flags are independent. For example, with finalA and finalC true and the
                // others false, two items are added: A, then C.
                if (finalB)
                {

                    //FINAL B
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_B;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL B";
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    ((DXSubMenuItem)e.Menu).Items.Add(menuItem);

                }

                if (finalC)
                {
                    //FINAL C
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_C;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL C";
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                }




                if (finalD)
                {
                    //FINAL D
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_D;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL D";
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    ((DXSubMenuItem)e.Menu).Items.Add(menuItem);

                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Builds the same items as setMenuFinals, but appends them directly to a DXPopupMenu
        /// instead of a context submenu. The message argument is again replaced by
        /// Strings.RUN_MEET_SetToQ, and menuItem ends up holding the last item added.
        /// </summary>
        private void setMenuFinalsDropDown(DXPopupMenu popup, string message, bool finalA, bool finalB, bool finalC, bool finalD, ref DevExpress.Utils.Menu.DXMenuItem menuItem, TreeListNode nodeRankSelected)
        {
            try
            {

                message = Strings.RUN_MEET_SetToQ;
                if (finalA)
                {
                    //FINAL A
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_A;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL A";
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    // Items are appended in sequence, so the drop-down lists the finals from A to
                    // D.
                    popup.Items.Add(menuItem);
                }

                if (finalB)
                {

                    //FINAL B
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_B;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL B";
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    popup.Items.Add(menuItem);

                }

                if (finalC)
                {
                    //FINAL C
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_C;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL C";
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    popup.Items.Add(menuItem);
                }

                if (finalD)
                {
                    //FINAL D
                    csRankNode rankNodeQ = new csRankNode();
                    rankNodeQ.nodeSelected = nodeRankSelected;
                    int imageQualy = csTreeMeetManager.TREE_IMAGE_FINAL_D;
                    rankNodeQ.image = imageQualy;
                    rankNodeQ.value = "Q";
                    rankNodeQ.Final = "FINAL D";
                    menuItem = new DXMenuItem(message, new EventHandler(setToQEvent)) { Tag = rankNodeQ };
                    menuItem.Image = imageTree.Images[imageQualy];
                    popup.Items.Add(menuItem);

                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Menu handler that marks the tagged row as reserve by passing state "R" and the reserve
        /// image to setToStateQualy, which does the storing. It ignores an item whose Tag is not a
        /// csRankNode.
        /// </summary>
        private void setToReserve(object sender, EventArgs e)
        {

            try
            {
                csRankNode rankNode = ((DXMenuItem)(sender)).Tag as csRankNode;
                if (rankNode == null)
                {
                    return;
                }

                setToStateQualy(rankNode, "R", csTreeMeetManager.TREE_IMAGE_RESERVE);


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Marks the tagged row as qualified. For the semis phase it sets QSemis to "Q" and shows
        /// the qualified image. Otherwise it replaces QFinals with a new csQualyFinal for the
        /// tagged final and shows that final's image. Unlike setToStateQualy, it never asks which
        /// final, because the menu item already names it.
        /// </summary>
        private void setToQEvent(object sender, EventArgs e)
        {

            try
            {
                csRankNode rankNode = ((DXMenuItem)(sender)).Tag as csRankNode;
                if (rankNode == null)
                {
                    return;
                }

                // If column 0 does not hold a csMeetSwimmerEvent, item is null and the assignment
                // that follows throws into the empty catch.
                csMeetSwimmerEvent item = rankNode.nodeSelected.GetValue(0) as csMeetSwimmerEvent;

                // The comparison is exact and case-sensitive, and any phase other than "SEMIS" is
                // handled as a finals phase.
                if (rankNode.toPhase.Equals("SEMIS"))
                {
                    rankNode.nodeSelected.StateImageIndex = csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                    item.QSemis = "Q";
                }
                else
                {
                    item.QFinals = new csQualyFinal(rankNode.Final, "Q");

                    // A caption outside FINAL A to FINAL D still stores the qualification in
                    // QFinals, but leaves the state image unchanged.
                    switch (rankNode.Final)
                    {

                        case "FINAL A":
                            {
                                rankNode.nodeSelected.StateImageIndex = csTreeMeetManager.TREE_IMAGE_FINAL_A;
                            }
                            break;
                        case "FINAL B":
                            {
                                rankNode.nodeSelected.StateImageIndex = csTreeMeetManager.TREE_IMAGE_FINAL_B;
                            }
                            break;

                        case "FINAL C":
                            {
                                rankNode.nodeSelected.StateImageIndex = csTreeMeetManager.TREE_IMAGE_FINAL_C;
                            }
                            break;
                        case "FINAL D":
                            {
                                rankNode.nodeSelected.StateImageIndex = csTreeMeetManager.TREE_IMAGE_FINAL_D;
                            }
                            break;
                    }


                }


                // Writes the object back into the node's column 0, so the tree holds the updated
                // mark.
                rankNode.nodeSelected.SetValue(0, item);

                // Refreshes the ranking status bar after each change so it reflects the new mark.
                csResultsManager.setRankStatusBar();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shared by the reserve and pending handlers. For the semis phase it stores state in
        /// QSemis; otherwise it stores state in a new csQualyFinal for a chosen final. It then sets
        /// the given image and writes the row back. The final is chosen from the event's final
        /// count: with exactly one it is FINAL A without asking, and with any other count,
        /// including zero, frmSelectFinal is shown.
        /// </summary>
        private void setToStateQualy(csRankNode rankNode, string state, int image)
        {

            try
            {
                csMeetSwimmerEvent item = rankNode.nodeSelected.GetValue(0) as csMeetSwimmerEvent;

                if (rankNode.toPhase.Equals("SEMIS"))
                {
                    item.QSemis = state;
                }
                else
                {

                    bool finalA = false;
                    bool finalB = false;
                    bool finalC = false;
                    bool finalD = false;
                    // Both calls use rankNode.eventSelected, so the tag must carry the event as
                    // well as the node.
                    int numFinals = Program.MeetManager.getNumberFinalsByEvent(rankNode.eventSelected);
                    Program.MeetManager.getTypeFinalsEvent(rankNode.eventSelected, ref finalA, ref finalB, ref finalC, ref finalD);

                    // Example: if getNumberFinalsByEvent returns 1, Final becomes "FINAL A" and no
                    // dialog opens. If it returns 3 with A, B and C flagged, the dialog is loaded
                    // with those flags and the user's choice is used.
                    if (numFinals == 1)
                    {
                        rankNode.Final = "FINAL A";
                    }
                    else
                    {
                        frmSelectFinal myFinal = new frmSelectFinal();
                        myFinal.loadForm(finalA, finalB, finalC, finalD);
                        // The dialog is modal, so execution waits here until the user closes it.
                        myFinal.ShowDialog();

                        // Cancelling returns before anything is stored, so neither the mark nor
                        // the state image changes.
                        if (!myFinal.isOK)
                        {
                            return;
                        }
                        // This overwrites Final on the Tag object itself, so the menu item's
                        // csRankNode keeps the last chosen final.
                        rankNode.Final = myFinal.selectedFinal;

                    }



                    item.QFinals = new csQualyFinal(rankNode.Final, state);
                }




                // The given image is applied whatever the phase, whereas setToQEvent picks the
                // image per final.
                rankNode.nodeSelected.StateImageIndex = image;
                rankNode.nodeSelected.SetValue(0, item);

                csResultsManager.setRankStatusBar();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Marks the tagged row as pending, with state "?" and the pending image, through
        /// setToStateQualy. For finals this may ask the user which final.
        /// </summary>
        private void setToPending(object sender, EventArgs e)
        {

            try
            {
                csRankNode rankNode = ((DXMenuItem)(sender)).Tag as csRankNode;
                if (rankNode == null)
                {
                    return;
                }

                setToStateQualy(rankNode, "?", csTreeMeetManager.TREE_IMAGE_PENDING);


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes any mark. A state image index of -1 shows no image, and the phase's value is
        /// reset: QSemis to an empty string, or QFinals to a default csQualyFinal. No final is
        /// asked for, so clearing a finals mark drops whichever final was stored.
        /// </summary>
        private void setToNOTQEvent(object sender, EventArgs e)
        {

            try
            {
                csRankNode rankNode = ((DXMenuItem)(sender)).Tag as csRankNode;
                if (rankNode == null)
                {
                    return;
                }

                // The image is cleared before the data is read, so if the row has no
                // csMeetSwimmerEvent the image is already gone when the catch takes the failure.
                rankNode.nodeSelected.StateImageIndex = -1;
                csMeetSwimmerEvent item = rankNode.nodeSelected.GetValue(0) as csMeetSwimmerEvent;

                if (rankNode.toPhase.Equals("SEMIS"))
                {
                    item.QSemis = string.Empty;
                }
                else
                {
                    item.QFinals = new csQualyFinal();
                }

                rankNode.nodeSelected.SetValue(0, item);

                csResultsManager.setRankStatusBar();

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Builds the next-phase heat from the ranking rows marked "Q", then opens it in the heat
        /// dialog. csStartListManager.generateNextPhaseHeat creates the heat from runningEvent and
        /// returns its identity through nextRunningevent. If that call returns false, nothing is
        /// opened.
        /// </summary>
        public void generateSemis()
        {


            try
            {

                List<csMeetSwimmerEvent> qualifiedSwimmers = new List<csMeetSwimmerEvent>();
                //busca los clasificados
                foreach (TreeListNode mainNode in this.treeRanking.Nodes)
                {

                    // Only the top-level nodes of treeRanking are scanned; their child nodes are
                    // not.
                    csMeetSwimmerEvent item = mainNode.GetValue(0) as csMeetSwimmerEvent;

                    // A row qualifies when either value equals "Q"; rows marked "R" or "?" are
                    // left out.
                    if ((item.QFinals.Equals("Q")) || (item.QSemis.Equals("Q")))
                    {
                        csMeetSwimmerEvent newItem = new csMeetSwimmerEvent();
                        // Serializing and deserializing with BinaryFormatter produces an
                        // independent copy, so resetting the copy below leaves the ranking row
                        // intact. csMeetSwimmerEvent and everything it holds must be serializable,
                        // or this throws and the whole method ends in the catch.
                        using (var ms = new System.IO.MemoryStream())
                        {

                            var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            bf.Serialize(ms, item);
                            ms.Position = 0;
                            newItem = bf.Deserialize(ms) as csMeetSwimmerEvent;
                        }

                        // Clears laps, timing-unit times, qualification marks, ranks and status,
                        // so the copy enters the next heat with no result.
                        newItem.LapTimesList.Clear();
                        csLaneUnitsManager.clearTimesList(newItem.LaneUnitTimingSys);
                        newItem.QFinals = new csQualyFinal();
                        newItem.QSemis = string.Empty;
                        newItem.Rank = string.Empty;
                        newItem.RankHeat = string.Empty;
                        newItem.ResultStatus = string.Empty;
                        // The result from this heat becomes every entry-time field, so the next
                        // heat is seeded on the time just swum.
                        newItem.SwimmerEntryTime = item.SwimmerResultTime;

                        newItem.SwimmerEntryMilliSeconds = item.SwimmerResultTimeMilliSeconds;
                        newItem.EntryTimeConvertedMilliSeconds = item.SwimmerResultTimeMilliSeconds;
                        newItem.EntryTimeConvertedParsed = item.SwimmerResultTime;
                        newItem.EntryTimeParsedDisplay = item.SwimmerResultTime;


                        newItem.ReactionTime = string.Empty;
                        // Reaction and result times are emptied, with int.MinValue in their
                        // millisecond fields.
                        newItem.ReactionTimeMilliSeconds = int.MinValue;

                        newItem.SwimmerResultTime = string.Empty;
                        newItem.SwimmerResultTimeMilliSeconds = int.MinValue;

                        // Pool length and timing come from the current meet rather than from the
                        // swimmer's original entry.
                        newItem.SwimmerEntryPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                        newItem.SwimmerTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;


                        qualifiedSwimmers.Add(newItem);
                    }
                }

                //busca la siguiente semi
                csMeetBasicEvent nextRunningevent = new csMeetBasicEvent();
                // runningEvent is the heat whose results are ranked. The new heat's key, internal
                // id and race type come back through the ref argument and are used below to find
                // its node.
                if (csStartListManager.generateNextPhaseHeat(qualifiedSwimmers, csResultsManager.runningEvent, ref nextRunningevent))
                {



                    //busca el nodo en meetPreview y selecciona la serie
                    foreach (TreeListNode nodeSession in this.treeMeetPreview.Nodes)
                    {

                        foreach (TreeListNode nodeDate in nodeSession.Nodes)
                        {


                            foreach (TreeListNode node in nodeDate.Nodes)
                            {


                                // The walk goes from session to date to event nodes to heat nodes.
                                // Nodes whose key contains "*SESSIONDATETIME*" are not searched
                                // for heats.
                                if (node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                                {

                                    foreach (TreeListNode nodeHeat in node.Nodes)
                                    {

                                        string Entries = nodeHeat.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();

                                        csMeetBasicEvent item = nodeHeat.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;

                                        // A match needs the same eventKey and eventIdInternal, and
                                        // a raceType that starts with the new heat's raceType. Any
                                        // longer race type with that prefix therefore also
                                        // matches.
                                        if (item.eventKey.Equals(nextRunningevent.eventKey) && (item.eventIdInternal == nextRunningevent.eventIdInternal) && (item.raceType.StartsWith(nextRunningevent.raceType)))
                                        {
                                            // Reloads the heat node before it is shown, so the
                                            // dialog sees the swimmers just placed in it.
                                            csStartListManager.reloadHeat(nodeHeat, string.Empty, item.eventIdInternal.ToString(), false, true);
                                            nodeHeat.Selected = true;
                                            this.treeMeetPreview.FocusedNode = nodeHeat;

                                            // The heat dialog is modal and is disposed once it
                                            // closes.
                                            frmHeatDialog frmHeat = new frmHeatDialog();
                                            frmHeat.loadForm(nodeHeat);
                                            frmHeat.ShowDialog();
                                            frmHeat.Dispose();


                                            // Selection and focus return to the running heat's
                                            // node afterwards, so the preview tree does not stay
                                            // on the new heat.
                                            csResultsManager.runningEventNode.Selected = true;
                                            this.treeMeetPreview.FocusedNode = csResultsManager.runningEventNode;

                                            // Stops at the first matching heat.
                                            return;

                                        }
                                    }


                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds one final heat per final of the running event, starting with A. For each final
        /// number i it gathers the ranking rows whose QFinals matches i and copies and resets them
        /// as generateSemis does. It then asks csStartListManager.generateFinalHeat to create the
        /// heat under finalCaption, finds that heat in treeMeetPreview and opens it. One modal
        /// dialog can therefore open for each final created, one after another.
        /// </summary>
        public void generateFinals()
        {


            try
            {

                List<csMeetSwimmerEvent> finalSwimmers = new List<csMeetSwimmerEvent>();



                string finalCaption = string.Empty;

                int numFinals = Program.MeetManager.getNumberFinalsByEvent(csResultsManager.runningEvent);

                // Example: with numFinals = 2, i = 1 gives "FINAL A" and i = 2 gives "FINAL B". A
                // count of 0 or less runs no pass at all.
                for (int i = 1; i <= numFinals; i++)
                {
                    if (i >= 1)
                    {
                        // The switch has no default, so any i above 4 keeps the previous caption,
                        // "FINAL D".
                        switch (i)
                        {
                            case 1:
                                finalCaption = "FINAL A";
                                break;
                            case 2:
                                finalCaption = "FINAL B";
                                break;
                            case 3:
                                finalCaption = "FINAL C";
                                break;
                            case 4:
                                finalCaption = "FINAL D";
                                break;
                        }
                    }



                    // The same list is reused for each final, so it is emptied first to avoid
                    // carrying over the previous final's swimmers.
                    finalSwimmers.Clear();


                    //busca los clasificados
                    foreach (TreeListNode mainNode in this.treeRanking.Nodes)
                    {

                        csMeetSwimmerEvent item = mainNode.GetValue(0) as csMeetSwimmerEvent;

                        // FindQualyFinal receives the same number i that chose finalCaption.
                        if (item.QFinals.FindQualyFinal(i))
                        {
                            csMeetSwimmerEvent newItem = new csMeetSwimmerEvent();
                            // Makes the same copy and applies the same reset as generateSemis, so
                            // the ranking rows keep their own results and marks.
                            using (var ms = new System.IO.MemoryStream())
                            {

                                var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                bf.Serialize(ms, item);
                                ms.Position = 0;
                                newItem = bf.Deserialize(ms) as csMeetSwimmerEvent;
                            }


                            newItem.LapTimesList.Clear();
                            csLaneUnitsManager.clearTimesList(newItem.LaneUnitTimingSys);
                            newItem.QFinals = new csQualyFinal();
                            newItem.QSemis = string.Empty;
                            newItem.Rank = string.Empty;
                            newItem.RankHeat = string.Empty;
                            newItem.ResultStatus = string.Empty;
                            newItem.SwimmerEntryTime = item.SwimmerResultTime;

                            newItem.SwimmerEntryMilliSeconds = item.SwimmerResultTimeMilliSeconds;
                            newItem.EntryTimeConvertedMilliSeconds = item.SwimmerResultTimeMilliSeconds;
                            newItem.EntryTimeConvertedParsed = item.SwimmerResultTime;
                            newItem.EntryTimeParsedDisplay = item.SwimmerResultTime;


                            newItem.ReactionTime = string.Empty;
                            newItem.ReactionTimeMilliSeconds = int.MinValue;

                            newItem.SwimmerResultTime = string.Empty;
                            newItem.SwimmerResultTimeMilliSeconds = int.MinValue;

                            newItem.SwimmerEntryPool = Program.MeetManager.TaltaniaMeet.meetpoolLength;
                            newItem.SwimmerTiming = Program.MeetManager.TaltaniaMeet.meetpoolTiming;

                            finalSwimmers.Add(newItem);
                        }
                    }



                    //busca la siguiente series
                    csMeetBasicEvent nextRunningevent = new csMeetBasicEvent();
                    // Called even when no swimmer matched this final; whether a heat results then
                    // depends on what generateFinalHeat returns.
                    if (csStartListManager.generateFinalHeat(finalSwimmers, csResultsManager.runningEvent, finalCaption, ref nextRunningevent))
                    {



                        //busca el nodo en meetPreview y selecciona la serie
                        foreach (TreeListNode nodeSession in this.treeMeetPreview.Nodes)
                        {

                            foreach (TreeListNode nodeDate in nodeSession.Nodes)
                            {


                                foreach (TreeListNode node in nodeDate.Nodes)
                                {


                                    if (node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") == -1)
                                    {

                                        foreach (TreeListNode nodeHeat in node.Nodes)
                                        {

                                            string Entries = nodeHeat.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();

                                            csMeetBasicEvent item = nodeHeat.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;

                                            // Uses the same match as in generateSemis: equal key
                                            // and internal id, plus a race type prefix.
                                            if (item.eventKey.Equals(nextRunningevent.eventKey) && (item.eventIdInternal == nextRunningevent.eventIdInternal) && (item.raceType.StartsWith(nextRunningevent.raceType)))
                                            {
                                                //reload heat
                                                reloadHeatForFinals(nodeHeat);
                                                // Selection and focus move to the new heat before
                                                // its dialog opens.
                                                nodeHeat.Selected = true;
                                                this.treeMeetPreview.FocusedNode = nodeHeat;

                                                frmHeatDialog frmHeat = new frmHeatDialog();
                                                // nextEventRaceType is assigned before loadForm, so
                                                // it is already set when the form loads the node.
                                                frmHeat.nextEventRaceType = nextRunningevent.raceType;
                                                frmHeat.loadForm(nodeHeat);
                                                frmHeat.ShowDialog();
                                                frmHeat.Dispose();


                                                // Selection and focus are restored to the running
                                                // heat before the next final is processed.
                                                csResultsManager.runningEventNode.Selected = true;
                                                this.treeMeetPreview.FocusedNode = csResultsManager.runningEventNode;

                                                // This break leaves only the heat loop. The session,
                                                // date and event loops keep scanning before the next
                                                // final starts.
                                                break;

                                            }
                                        }


                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion 
        #region results Menu

        /// <summary>
        /// Click handler for a Windows Forms MenuItem whose Tag holds a csTimingMenu. Any failure
        /// in the swap, including a missing tag, is caught here.
        /// </summary>
        private void replaceLapTimesMenu(Object sender, EventArgs e)
        {
            try
            {
                csTimingMenu menuOptions = ((System.Windows.Forms.MenuItem)(sender)).Tag as csTimingMenu;
                replaceLapTimes(menuOptions);

            }
            catch (Exception)
            {
            }




        }

        /// <summary>
        /// Swaps two lap times in the focused result row. First the two cells exchange their
        /// display times. Then, in the lap list for the source lap's sensor, the lap captioned like
        /// the target takes the source's values and the lap captioned like the source takes the
        /// target's. Sensor 2 selects the button lap list and sensor 1 the touch pad list; any
        /// other value changes only the cells. There is no catch here, so exceptions reach the
        /// caller.
        /// </summary>
        private void replaceLapTimes(csTimingMenu menuOptions)
        {
            csMeetSwimmerEvent swimmerEvent = menuOptions.FocusedNode.GetValue(0) as csMeetSwimmerEvent;

            // This is a cross-swap: the target column shows the source time and the source column
            // shows the target time.
            menuOptions.FocusedNode.SetValue(menuOptions.TargetIndex, menuOptions.SourceLap.DisplayTime);
            menuOptions.FocusedNode.SetValue(menuOptions.SourceIndex, menuOptions.TargetLap.DisplayTime);

            // Only SourceLap.Sensor is checked; the target lap is looked up by caption in that
            // same list.
            if (menuOptions.SourceLap.Sensor == 2)
            {
                foreach (csTimingLap lap in swimmerEvent.LaneUnitTimingSys.ButtonLapList)
                {
                    // All timing fields are copied, not only the display time, so the stored lap
                    // agrees with what the cell now shows.
                    if (lap.LapCaption.Equals(menuOptions.TargetLap.LapCaption))
                    {
                        lap.DisplayTime = menuOptions.SourceLap.DisplayTime;
                        lap.DateReceived = menuOptions.SourceLap.DateReceived;
                        lap.MilliSecondsReceived = menuOptions.SourceLap.MilliSecondsReceived;
                        lap.MsgReceived = menuOptions.SourceLap.MsgReceived;
                        lap.RealLapTime = menuOptions.SourceLap.RealLapTime;
                        lap.SoftwareLapTime = menuOptions.SourceLap.SoftwareLapTime;
                        lap.TimeParsed = menuOptions.SourceLap.TimeParsed;
                    }

                    if (lap.LapCaption.Equals(menuOptions.SourceLap.LapCaption))
                    {
                        lap.DisplayTime = menuOptions.TargetLap.DisplayTime;
                        lap.DateReceived = menuOptions.TargetLap.DateReceived;
                        lap.MilliSecondsReceived = menuOptions.TargetLap.MilliSecondsReceived;
                        lap.MsgReceived = menuOptions.TargetLap.MsgReceived;
                        lap.RealLapTime = menuOptions.TargetLap.RealLapTime;
                        lap.SoftwareLapTime = menuOptions.TargetLap.SoftwareLapTime;
                        lap.TimeParsed = menuOptions.TargetLap.TimeParsed;

                    }
                }

            }

            if (menuOptions.SourceLap.Sensor == 1)
            {
                foreach (csTimingLap lap in swimmerEvent.LaneUnitTimingSys.TouchPadLapList)
                {
                    if (lap.LapCaption.Equals(menuOptions.TargetLap.LapCaption))
                    {
                        lap.DisplayTime = menuOptions.SourceLap.DisplayTime;
                        lap.DateReceived = menuOptions.SourceLap.DateReceived;
                        lap.MilliSecondsReceived = menuOptions.SourceLap.MilliSecondsReceived;
                        lap.MsgReceived = menuOptions.SourceLap.MsgReceived;
                        lap.RealLapTime = menuOptions.SourceLap.RealLapTime;
                        lap.SoftwareLapTime = menuOptions.SourceLap.SoftwareLapTime;
                        lap.TimeParsed = menuOptions.SourceLap.TimeParsed;
                    }

                    if (lap.LapCaption.Equals(menuOptions.SourceLap.LapCaption))
                    {
                        lap.DisplayTime = menuOptions.TargetLap.DisplayTime;
                        lap.DateReceived = menuOptions.TargetLap.DateReceived;
                        lap.MilliSecondsReceived = menuOptions.TargetLap.MilliSecondsReceived;
                        lap.MsgReceived = menuOptions.TargetLap.MsgReceived;
                        lap.RealLapTime = menuOptions.TargetLap.RealLapTime;
                        lap.SoftwareLapTime = menuOptions.TargetLap.SoftwareLapTime;
                        lap.TimeParsed = menuOptions.TargetLap.TimeParsed;

                    }
                }

            }
        }

        /// <summary>
        /// Event handler with an empty body; invoking it changes nothing.
        /// </summary>
        private void moveLapTimes(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Context menu for the heat results tree. It hit-tests the mouse point and, if a node is
        /// under it, adds one item that opens the DSQ dialog for that node. Right-clicking empty
        /// space adds nothing.
        /// </summary>
        private void treeHeatResults_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                TreeList treeSelected = sender as TreeList;

                TreeListHitInfo hi = treeSelected.CalcHitInfo(e.Point);
                TreeListNode nodeSelected = null;

                nodeSelected = hi.Node;

                if (nodeSelected == null)
                {

                    return;
                }

                DevExpress.Utils.Menu.DXMenuItem menuItemInfo = new DevExpress.Utils.Menu.DXMenuItem(Strings.RUN_MEET_DsqShow, new EventHandler(showDSQInfo)) { Tag = nodeSelected };
                // BeginGroup draws a separator above this item, setting it apart from items
                // already in the menu.
                menuItemInfo.BeginGroup = true;
                menuItemInfo.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_INFO_MAIN];
                e.Menu.Items.Add(menuItemInfo);



            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens frmDSQ modally for the node carried in the menu item's Tag, and does nothing if
        /// the Tag is not a TreeListNode.
        /// </summary>
        private void showDSQInfo(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeSelected = ((DXMenuItem)(sender)).Tag as TreeListNode;

                if (nodeSelected == null)
                {
                    return;
                }


                frmDSQ frmDsq = new frmDSQ();
                frmDsq.nodeSelected = nodeSelected;
                frmDsq.ShowDialog();
            }
            catch (Exception)
            {

            }
        }




        #region timing implementation

        /// <summary>
        /// Timing-device callback from csDeviceInterface: a stop sets csResultsManager.mode_control
        /// to 1 and ignores the message text.
        /// </summary>
        public void ReceiveStop(string msg)
        {

            csResultsManager.mode_control = 1;
        }

        /// <summary>
        /// This handler and the following ones down to ReceiveMessageHEXData have empty bodies, so
        /// the control takes no action for those messages.
        /// </summary>
        public void ReceiveMessageRPAdvanced(string msg)
        {

        }

        public void ReceiveMessageRPSTATE(string msg)
        {

        }

        public void ProcessMTIDMessagesOK(string msg)
        {

        }

        public void ProcessMTIDLaneUnits(string msg)
        {

        }

        public void ReceiveMessageHEXData(string msg)
        {

        }

        /// <summary>
        /// On the start procedure acknowledgement, sets mode_control to 1 and calls clearResults
        /// with the results tree, result bar, save button and chrono. It then asks the chrono for
        /// the lane units' lap lists and clears the tree's focus, so no earlier row stays focused.
        /// </summary>
        public void ReceiveOKStartProcedure(string msg)
        {

            csResultsManager.mode_control = 1;
            csResultsManager.clearResults(this.treeHeatResults, this.heatResultBar, btnSaveResults, csRaceControlManager.TimingChrono, this, true);
            csRaceControlManager.TimingChrono.getLaneUnitsLapListSafeMode();

            this.treeHeatResults.FocusedNode = null;
        }



        /// <summary>
        /// A start-unit acknowledgement and incoming lap times take no action in this control.
        /// </summary>
        public void ReceiveOKStartUNIT(string msg)
        {


        }

        public void ReceiveLapTimes(string msg)
        {


        }

        /// <summary>
        /// Check acknowledgements, here and in ReceiveOKCheck8H, are accepted without action,
        /// whether or not they come from the start unit.
        /// </summary>
        public void ReceiveOKCheckSwim3(string msg, bool isStartUnit)
        {



        }

        /// <summary>
        /// Battery, SD card and print test messages have empty handlers.
        /// </summary>
        public void ReceiveBATRequest(string msg)
        {
        }

        public void ReceiveBATStatus(string msg)
        {
        }

        public void ReceiveBATAsignation(string msg)
        {
        }

        public void ReceiveSDCard(string msg)
        {
        }

        public void ReceivePrintTest(string msg)
        {
        }

        /// <summary>
        /// End of race sets mode_control to 1, as a stop and a start procedure acknowledgement do;
        /// the message text is ignored.
        /// </summary>
        public void ReceiveEndRace(string msg)
        {


            csResultsManager.mode_control = 1;



        }

        public void ReceiveOKCheck8H(string msg, bool isStartUnit)
        {


        }

        /// <summary>
        /// Read errors and connection tests have empty handlers.
        /// </summary>
        public void ReceiveErrReading(string msg)
        {

        }

        public void ReceiveTestConnection()
        {

        }

        #endregion


    }
}
