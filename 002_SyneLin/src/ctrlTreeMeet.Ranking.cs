/*
 * Builds qualification menus for a row of the ranking tree and handles the other controls of the
 * meet control around a running heat, including cell styling, header and group painting, swim-off
 * and next-phase generation, and option check boxes. Two paths build the same set of qualification
 * items. createDropDownMenu runs on focus change and fills the drop-down of btnMenuPopUp, while
 * treeRanking_PopupMenuShowing_1 fills the right-click menu. Both read the swimmer from column 0
 * of the node and the event from the parent of csResultsManager.runningHeatNode. Each item's Tag
 * holds its own csRankNode copy for the setTo... handlers to read. setRunningHeatTriggers attaches
 * or detaches the heat results tree handlers as one set.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Export;
using SyneLin.DataModel;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        #region PRIVATE METHODS
        

        /// <summary>
        /// Field-by-field copy of a csRankNode. The menu builders keep changing one working
        /// csRankNode while they add items, so each item's Tag needs its own snapshot. Without this
        /// copy, every item would point at the same object and carry the values of the last item
        /// built.
        /// </summary>
        private static csRankNode copyRankNode(csRankNode source)
        {
            csRankNode copy = new csRankNode();
            copy.nodeSelected = source.nodeSelected;
            copy.toPhase = source.toPhase;
            copy.eventSelected = source.eventSelected;
            copy.Final = source.Final;
            copy.image = source.image;
            copy.value = source.value;
            return copy;
        }

        /// <summary>
        /// Rebuilds the drop-down behind btnMenuPopUp for the given ranking node. The button is
        /// shown again only when Program.MeetManager.getPostPhases returns true. If that happens
        /// with neither semis nor finals, the button shows a drop-down with no items. Any exception
        /// is swallowed and leaves the button hidden. That includes a null node, a node whose
        /// column 0 is not a csMeetSwimmerEvent, or no running heat.
        /// </summary>
        private void createDropDownMenu(TreeListNode nodeRankSelected)
        {
            try
            {
                // Hidden first, so every early return or exception below leaves no stale menu from
                // a previously focused node.
                btnMenuPopUp.Visible = false;

                if (csResultsManager.isEventRunningAllHeatsOfficial())
                    return;

                string apptitle = Strings.APPLICATION_EntriesSeedNumber;
                // The "as" cast yields null when column 0 holds another type. The later QSemis
                // access then throws, and the catch ends the method.
                csMeetSwimmerEvent infoRank = nodeRankSelected.GetValue(0) as csMeetSwimmerEvent;
                csMeetBasicEvent eventRunning = csResultsManager.runningHeatNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                bool semis = false;
                bool finals = false;
                string caption = string.Empty;
                int image = 0;
                DXMenuItem menu = null;
                // Working object whose image, value, Final and eventSelected are overwritten
                // before each item. Fields that are not reset carry over to later items. For
                // example, after "Set to Q" sets Final to "FINAL A", the following "Not Q" and
                // "Reserve" copies also carry "FINAL A".
                csRankNode currentObject = new csRankNode();
                DXPopupMenu menuDrop = new DXPopupMenu(null);

                currentObject.nodeSelected = nodeRankSelected;

                //Check if running event has Semis or Finals
                if (Program.MeetManager.getPostPhases(eventRunning, ref semis, ref finals))
                {
                    //Running event has Semis or Finals
                    if (semis || finals)
                    {
                        bool finalA = false;
                        bool finalB = false;
                        bool finalC = false;
                        bool finalD = false;
                        // Return value not used here.
                        Program.MeetManager.getNumberFinalsByEvent(eventRunning);
                        if (semis)
                        {
                            // When the event has both semis and finals, the "FINAL" assignment
                            // below runs second and wins, so toPhase is "SEMIS" only for a
                            // semis-only event.
                            currentObject.toPhase = "SEMIS";
                        }

                        if (finals)
                        {
                            currentObject.toPhase = "FINAL";
                            // Fills the four flags by ref, so setMenuFinalsDropDown receives which
                            // finals exist. Without finals they stay false.
                            Program.MeetManager.getTypeFinalsEvent(eventRunning, ref finalA, ref finalB, ref finalC, ref finalD);
                        }


                        //CHECK IF SWIMMER QUALIFIED
                        if (!infoRank.QSemis.Equals("Q") && !infoRank.QFinals.FindQualyValue("Q"))
                        {
                            // A pending ("?") swimmer is offered qualifying items and "Not Q", but
                            // no "Pending" item, since it already has that state.
                            if (infoRank.QSemis.Equals("?") || infoRank.QFinals.FindQualyValue("?"))
                            {
                                if (finals)
                                {
                                    // With finals, the choice of final is delegated. caption is
                                    // still empty on this path, and menu is passed by ref, so it
                                    // may be replaced.
                                    setMenuFinalsDropDown(menuDrop, caption, finalA, finalB, finalC, finalD, ref menu, nodeRankSelected);
                                }
                                else
                                {
                                    // Without finals (semis only), one "Set to Q" item is offered.
                                    // It carries value "Q", the qualified image and Final "FINAL
                                    // A".
                                    caption = Strings.RUN_MEET_SetToQ;
                                    image = csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                                    currentObject.image = image;
                                    currentObject.value = "Q";
                                    currentObject.Final = "FINAL A";

                                    menu = new DXMenuItem(caption, new EventHandler(setToQEvent));
                                    menu.Tag = copyRankNode(currentObject);
                                    menu.BeginGroup = true;
                                    menu.Image = imageTree.Images[image];
                                    menuDrop.Items.Add(menu);
                                }
                                caption = Strings.RUN_MEET_SetToNotQ;
                                image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                                // The Tag carries image -1 and an empty value for "Not Q". The
                                // menu icon still uses TREE_IMAGE_NOTQ.
                                currentObject.image = -1;
                                currentObject.value = string.Empty;

                                menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                menuDrop.Items.Add(menu);
                            }
                            else
                            {
                                // Only the Pending path sets eventSelected. It stays set for every
                                // later copy built in this call.
                                currentObject.eventSelected = eventRunning;
                                caption = Strings.RUN_MEET_SetToPending;
                                image = csTreeMeetManager.TREE_IMAGE_PENDING;
                                currentObject.image = image;
                                currentObject.value = "?";

                                menu = new DXMenuItem(caption, new EventHandler(setToPending));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                menuDrop.Items.Add(menu);

                                if (finals)
                                {
                                    // On this path caption still holds the "Set to pending" text
                                    // when it is passed on.
                                    setMenuFinalsDropDown(menuDrop, caption, finalA, finalB, finalC, finalD, ref menu, nodeRankSelected);
                                }
                                else
                                {
                                    caption = Strings.RUN_MEET_SetToQ;
                                    image = csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                                    currentObject.image = image;
                                    currentObject.value = "Q";
                                    currentObject.Final = "FINAL A";

                                    menu = new DXMenuItem(caption, new EventHandler(setToQEvent));
                                    menu.Tag = copyRankNode(currentObject);
                                    menu.BeginGroup = true;
                                    menu.Image = imageTree.Images[image];
                                    menuDrop.Items.Add(menu);
                                }
                            }
                        }
                        else
                        {
                            // Swimmer already marked "Q" somewhere. A pending mark adds qualifying
                            // choices plus "Not Q". Otherwise only "Pending" and "Not Q" are
                            // offered. Example: QSemis "Q", no "?" gives Pending, Not Q, then the
                            // reserve item below.
                            if (infoRank.QSemis.Equals("?") || infoRank.QFinals.FindQualyValue("?"))
                            {
                                if (finals)
                                {
                                    setMenuFinalsDropDown(menuDrop, caption, finalA, finalB, finalC, finalD, ref menu, nodeRankSelected);
                                }
                                else
                                {
                                    caption = Strings.RUN_MEET_SetToQ;
                                    image = csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                                    currentObject.image = image;
                                    currentObject.value = "Q";
                                    currentObject.Final = "FINAL A";

                                    menu = new DXMenuItem(caption, new EventHandler(setToQEvent));
                                    menu.Tag = copyRankNode(currentObject);
                                    menu.BeginGroup = true;
                                    menu.Image = imageTree.Images[image];
                                    menuDrop.Items.Add(menu);
                                }


                                caption = Strings.RUN_MEET_SetToNotQ;
                                image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                                currentObject.image = -1;
                                currentObject.value = string.Empty;

                                menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                menuDrop.Items.Add(menu);
                            }
                            else
                            {
                                currentObject.eventSelected = eventRunning;
                                caption = Strings.RUN_MEET_SetToPending;
                                image = csTreeMeetManager.TREE_IMAGE_PENDING;
                                currentObject.image = image;
                                currentObject.value = "?";

                                menu = new DXMenuItem(caption, new EventHandler(setToPending));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                menuDrop.Items.Add(menu);

                                caption = Strings.RUN_MEET_SetToNotQ;
                                image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                                currentObject.image = -1;
                                currentObject.value = string.Empty;

                                menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                menuDrop.Items.Add(menu);
                            }
                        }

                        //CHECK IF SWIMMER QUALIFIED AS RESERVE
                        if (!infoRank.QSemis.Equals("R") && !infoRank.QFinals.FindQualyValue("R"))
                        {
                            caption = Strings.RUN_MEET_SetToReserve;
                            image = csTreeMeetManager.TREE_IMAGE_RESERVE;
                            currentObject.image = image;
                            currentObject.value = "R";

                            menu = new DXMenuItem(caption, new EventHandler(setToReserve));
                            menu.Tag = copyRankNode(currentObject);
                            menu.BeginGroup = true;
                            menu.Image = imageTree.Images[image];
                            menuDrop.Items.Add(menu);
                        }
                        else
                        {
                            caption = Strings.RUN_MEET_SetToNotQ;
                            image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                            currentObject.image = -1;
                            currentObject.value = string.Empty;

                            menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                            menu.Tag = copyRankNode(currentObject);
                            menu.BeginGroup = true;
                            menu.Image = imageTree.Images[image];
                            menuDrop.Items.Add(menu);
                        }
                    }
                    // Assigning DropDownControl replaces the previous menu, so each focus change
                    // rebuilds the button's drop-down.
                    btnMenuPopUp.Visible = true;
                    btnMenuPopUp.DropDownControl = menuDrop;
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region FORM EVENTS
        /// <summary>
        /// Right-click counterpart of createDropDownMenu. It runs the same qualification decisions
        /// but adds items to e.Menu and delegates finals to setMenuFinals with sender and e by ref.
        /// It does not touch btnMenuPopUp. With no node under the cursor, it returns and adds no
        /// items.
        /// </summary>
        private void treeRanking_PopupMenuShowing_1(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                TreeList tl = sender as TreeList;

                // Get a node under the clicked position.
                TreeListHitInfo hInfo = tl.CalcHitInfo(e.Point);
                TreeListNode n = null;

                n = hInfo.Node;

                if (n == null)
                    return;

                // No qualification items once csResultsManager.isEventRunningAllHeatsOfficial()
                // returns true.
                if (csResultsManager.isEventRunningAllHeatsOfficial())
                    return;

                string apptitle = Strings.APPLICATION_EntriesSeedNumber;
                csMeetSwimmerEvent infoRank = n.GetValue(0) as csMeetSwimmerEvent;
                csMeetBasicEvent eventRunning = csResultsManager.runningHeatNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;
                bool semis = false;
                bool finals = false;
                string caption = string.Empty;
                int image = 0;
                DXMenuItem menu = null;
                // Same working-object pattern as createDropDownMenu. Each item receives
                // copyRankNode's snapshot, and fields not reset carry into later items.
                csRankNode currentObject = new csRankNode();

                currentObject.nodeSelected = n;

                //Check if running event has Semis or Finals
                if (Program.MeetManager.getPostPhases(eventRunning, ref semis, ref finals))
                {
                    //Running event has Semis or Finals
                    if (semis || finals)
                    {
                        bool finalA = false;
                        bool finalB = false;
                        bool finalC = false;
                        bool finalD = false;
                        Program.MeetManager.getNumberFinalsByEvent(eventRunning);
                        if (semis)
                        {
                            // Overwritten by "FINAL" when the event also has finals.
                            currentObject.toPhase = "SEMIS";
                        }

                        if (finals)
                        {
                            currentObject.toPhase = "FINAL";
                            Program.MeetManager.getTypeFinalsEvent(eventRunning, ref finalA, ref finalB, ref finalC, ref finalD);
                        }


                        //CHECK IF SWIMMER QUALIFIED
                        if (!infoRank.QSemis.Equals("Q") && !infoRank.QFinals.FindQualyValue("Q"))
                        {
                            if (infoRank.QSemis.Equals("?") || infoRank.QFinals.FindQualyValue("?"))
                            {
                                if (finals)
                                {
                                    // Finals choices go into e.Menu through setMenuFinals. caption
                                    // is empty here.
                                    setMenuFinals(ref sender, ref e, caption, finalA, finalB, finalC, finalD, ref menu, n);
                                }
                                else
                                {
                                    caption = Strings.RUN_MEET_SetToQ;
                                    image = csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                                    currentObject.image = image;
                                    currentObject.value = "Q";
                                    currentObject.Final = "FINAL A";

                                    menu = new DXMenuItem(caption, new EventHandler(setToQEvent));
                                    menu.Tag = copyRankNode(currentObject);
                                    menu.BeginGroup = true;
                                    menu.Image = imageTree.Images[image];
                                    e.Menu.Items.Add(menu);
                                }
                                caption = Strings.RUN_MEET_SetToNotQ;
                                image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                                currentObject.image = -1;
                                currentObject.value = string.Empty;

                                menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                e.Menu.Items.Add(menu);
                            }
                            else
                            {
                                // Pending path. eventSelected is set only here and persists into
                                // later copies.
                                currentObject.eventSelected = eventRunning;
                                caption = Strings.RUN_MEET_SetToPending;
                                image = csTreeMeetManager.TREE_IMAGE_PENDING;
                                currentObject.image = image;
                                currentObject.value = "?";

                                menu = new DXMenuItem(caption, new EventHandler(setToPending));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                e.Menu.Items.Add(menu);

                                if (finals)
                                {
                                    setMenuFinals(ref sender, ref e, caption, finalA, finalB, finalC, finalD, ref menu, n);
                                }
                                else
                                {
                                    caption = Strings.RUN_MEET_SetToQ;
                                    image = csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                                    currentObject.image = image;
                                    currentObject.value = "Q";
                                    currentObject.Final = "FINAL A";

                                    menu = new DXMenuItem(caption, new EventHandler(setToQEvent));
                                    menu.Tag = copyRankNode(currentObject);
                                    menu.BeginGroup = true;
                                    menu.Image = imageTree.Images[image];
                                    e.Menu.Items.Add(menu);
                                }
                            }
                        }
                        else
                        {
                            // Already-qualified swimmer. Same outcomes as the matching branch of
                            // createDropDownMenu.
                            if (infoRank.QSemis.Equals("?") || infoRank.QFinals.FindQualyValue("?"))
                            {
                                if (finals)
                                {
                                    setMenuFinals(ref sender, ref e, caption, finalA, finalB, finalC, finalD, ref menu, n);
                                }
                                else
                                {
                                    caption = Strings.RUN_MEET_SetToQ;
                                    image = csTreeMeetManager.TREE_IMAGE_QUALYFIED;
                                    currentObject.image = image;
                                    currentObject.value = "Q";
                                    currentObject.Final = "FINAL A";

                                    menu = new DXMenuItem(caption, new EventHandler(setToQEvent));
                                    menu.Tag = copyRankNode(currentObject);
                                    menu.BeginGroup = true;
                                    menu.Image = imageTree.Images[image];
                                    e.Menu.Items.Add(menu);
                                }


                                caption = Strings.RUN_MEET_SetToNotQ;
                                image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                                currentObject.image = -1;
                                currentObject.value = string.Empty;

                                menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                e.Menu.Items.Add(menu);
                            }
                            else
                            {
                                currentObject.eventSelected = eventRunning;
                                caption = Strings.RUN_MEET_SetToPending;
                                image = csTreeMeetManager.TREE_IMAGE_PENDING;
                                currentObject.image = image;
                                currentObject.value = "?";

                                menu = new DXMenuItem(caption, new EventHandler(setToPending));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                e.Menu.Items.Add(menu);

                                caption = Strings.RUN_MEET_SetToNotQ;
                                image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                                currentObject.image = -1;
                                currentObject.value = string.Empty;

                                menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                                menu.Tag = copyRankNode(currentObject);
                                menu.BeginGroup = true;
                                menu.Image = imageTree.Images[image];
                                e.Menu.Items.Add(menu);
                            }
                        }

                        //CHECK IF SWIMMER QUALIFIED AS RESERVE
                        if (!infoRank.QSemis.Equals("R") && !infoRank.QFinals.FindQualyValue("R"))
                        {
                            caption = Strings.RUN_MEET_SetToReserve;
                            image = csTreeMeetManager.TREE_IMAGE_RESERVE;
                            currentObject.image = image;
                            currentObject.value = "R";

                            menu = new DXMenuItem(caption, new EventHandler(setToReserve));
                            menu.Tag = copyRankNode(currentObject);
                            menu.BeginGroup = true;
                            menu.Image = imageTree.Images[image];
                            e.Menu.Items.Add(menu);
                        }
                        else
                        {
                            caption = Strings.RUN_MEET_SetToNotQ;
                            image = csTreeMeetManager.TREE_IMAGE_NOTQ;
                            currentObject.image = -1;
                            currentObject.value = string.Empty;

                            menu = new DXMenuItem(caption, new EventHandler(setToNOTQEvent));
                            menu.Tag = copyRankNode(currentObject);
                            menu.BeginGroup = true;
                            menu.Image = imageTree.Images[image];
                            e.Menu.Items.Add(menu);
                        }
                    }
                }
            }
            catch (Exception) { }


        }
        /// <summary>
        /// Styles ranking cells. A selected node uses appearance 3 on every column. Otherwise only
        /// column 11 is restyled: the exact text "VALID" selects appearance 21, and any other
        /// non-empty text selects 22. Null or empty values keep the default look.
        /// </summary>
        private void treeRanking_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {

                // Selection is checked first, so a selected row ignores the column 11 rule.
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance, true, e);
                }
                else if (e.Column.AbsoluteIndex == 11 && e.Node.GetValue(11) != null)
                {
                    // ToString on the stored object, so the comparison is against its text form
                    // and is case-sensitive.
                    string value = e.Node.GetValue(11).ToString();

                    if (!string.IsNullOrEmpty(value))
                    {

                        if (value.Equals("VALID"))
                        {
                            csDesignManager.setAppearance(21, e.Appearance, false, null);
                        }
                        else
                        {
                            csDesignManager.setAppearance(22, e.Appearance, false, null);
                        }

                    }
                }
            }
            catch (Exception) { }

        }


        /// <summary>
        /// Sends the ranking of the current heat to the video wall. The argument is passed as true.
        /// </summary>
        private void btnVideoWallResults_Click(object sender, EventArgs e)
        {
            csResultsManager.videoWallShowRankHeat(true);
        }

        /// <summary>
        /// Custom group painting shared with the other group panels through csDesignManager.
        /// </summary>
        private void groupEvents_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupEvents);


        }

        private void labelFilterStroke_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, labelFilterStroke);
        }

        private void labelFilterGender_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, labelFilterGender);

        }

        /// <summary>
        /// The three header handlers share one appearance routine, so all trees get the same header
        /// look.
        /// </summary>
        private void treeMeetPreview_CustomDrawColumnHeader_1(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }
        private void treeHeatResults_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }
        private void treeRanking_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        /// <summary>
        /// Draws a red line along the top of the invalidated area when its top-left point falls on
        /// an empty row or empty space of the preview tree. The hit test uses only that one point,
        /// so the line depends on which region is being repainted.
        /// </summary>
        private void treeMeetPreview_Paint(object sender, PaintEventArgs e)
        {
            HitInfoType hit = treeMeetPreview.CalcHitInfo(e.ClipRectangle.Location).HitInfoType;
            if ((hit == HitInfoType.EmptyRow) || (hit == HitInfoType.Empty))
            {
                Pen linepen = new Pen(Color.Red);
                e.Graphics.DrawLine(linepen, new Point(e.ClipRectangle.Left, e.ClipRectangle.Top), new Point(e.ClipRectangle.Right, e.ClipRectangle.Top));
            }
        }// treeMeetPreview_Paint


        private void btnSaveResults_MouseHover(object sender, EventArgs e)
        {
            // The tooltip follows the button's current image. Image index 0 shows the "save
            // temporary" text. Any other index shows the "edit results" text.
            btnSaveResults.ToolTip = (btnSaveResults.ImageOptions.ImageIndex == 0) ? Strings.RUN_MEET_SaveTemporary : Strings.RUN_MEET_EditResults;
        }


        /// <summary>
        /// Creates a swim-off and, only on success, reloads the control with all three flags true.
        /// The swim-off heat is selected after the reload so the selection is not lost to the
        /// rebuild. Exceptions are swallowed.
        /// </summary>
        private void btnSwimOff_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (csResultsManager.generateSwimOff())
                {
                    loadControl(true, true, true);
                    csResultsManager.selectSwimOFFHeat(treeMeetPreview);
                }
            }
            catch (Exception) { }


        }//btnSwimOff_Click_1

        /// <summary>
        /// Moves qualified swimmers to the next phase once
        /// csResultsManager.checkQualifiedSwimmersBeforeNextPhase() returns true. From PRELIM it
        /// prefers SEMIS and falls back to FINAL A. From SEMIS it goes only to FINAL A. Any other
        /// raceType, or no matching event, does nothing.
        /// </summary>
        private void btnGenerateNext_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (csResultsManager.checkQualifiedSwimmersBeforeNextPhase())
                {
                    csMeetBasicEvent eventFinal = new csMeetBasicEvent();
                    // eventFinal is filled by ref in searchForFastEvent. Only the boolean result
                    // picks which generator runs.
                    switch (csResultsManager.runningEvent.raceType)
                    {
                        // Example: a prelim event with no semis but a FINAL A runs generateFinals.
                        case "PRELIM":
                            //SEARCH FOR SEMIS
                            if (Program.MeetManager.searchForFastEvent(csResultsManager.runningEvent, "SEMIS", ref eventFinal))
                            {
                                generateSemis();
                            }
                            else
                            {
                                if (Program.MeetManager.searchForFastEvent(csResultsManager.runningEvent, "FINAL A", ref eventFinal))
                                {
                                    generateFinals();
                                }
                            }
                            break;
                        case "SEMIS":


                            if (Program.MeetManager.searchForFastEvent(csResultsManager.runningEvent, "FINAL A", ref eventFinal))
                            {
                                generateFinals();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }// btnGenerateNext_Click_1




        //GENERATES THE CREATE DROP MENU

        private void treeRanking_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // e.Node can be null when focus clears. createDropDownMenu then hides the button, and
            // the resulting exception is swallowed.
            createDropDownMenu(e.Node);
        }



        #endregion

        /// <summary>
        /// Stores the choice on the meet and shows or hides ranking column 9 to match it.
        /// </summary>
        private void checkFINAPoints_CheckedChanged(object sender, EventArgs e)
        {
            Program.MeetManager.TaltaniaMeet.ViewFinaPoints = checkFINAPoints.Checked;
            //ACTIVATE AND DEACTIVATE FINA COLUMN
            treeRanking.Columns[9].Visible = checkFINAPoints.Checked;
        }

        /// <summary>
        /// Ticking the box keeps it ticked only if csExportManager.checkExistingFolders() returns
        /// true. Otherwise it is unticked again, which re-enters this handler with Checked false
        /// and does nothing. Unticking never calls the check.
        /// </summary>
        private void checkExport_CheckedChanged(object sender, EventArgs e)
        {
            if(checkExport.Checked)
            {
                checkExport.Checked = csExportManager.checkExistingFolders();
            }
           
        }

        #region PUBLIC METHODS

        /// <summary>
        ///  ATTACH/DETACH THE RUNNING HEAT RESULTS TREE EVENT HANDLERS
        /// </summary>
        /// <param name="value"></param>
        public void setRunningHeatTriggers(bool value)
        {
            // Each += adds another subscription, so calling with true twice makes each handler
            // fire twice. Each -= removes one matching subscription. The new delegates compare
            // equal to the attached ones by target and method, so detaching with fresh delegates
            // works.
            try
            {
                if (value)
                {
                    // All six handlers are attached and detached together, so the heat tree is
                    // either fully wired or not at all.
                    treeHeatResults.NodeCellStyle += new GetCustomNodeCellStyleEventHandler(treeHeatResults_NodeCellStyle);
                    treeHeatResults.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeHeatResults_FocusedNodeChanged_1);
                    treeHeatResults.ShownEditor += new EventHandler(treeHeatResults_ShownEditor_1);
                    treeHeatResults.CustomDrawColumnHeader += new CustomDrawColumnHeaderEventHandler(treeHeatResults_CustomDrawColumnHeader);
                    treeHeatResults.PopupMenuShowing += new PopupMenuShowingEventHandler(treeHeatResults_PopupMenuShowing);
                    treeHeatResults.CellValueChanged += new CellValueChangedEventHandler(treeHeatResults_CellValueChanged_1);
                }
                else
                {
                    treeHeatResults.NodeCellStyle -= new GetCustomNodeCellStyleEventHandler(treeHeatResults_NodeCellStyle);
                    treeHeatResults.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(treeHeatResults_FocusedNodeChanged_1);
                    treeHeatResults.ShownEditor -= new EventHandler(treeHeatResults_ShownEditor_1);
                    treeHeatResults.CustomDrawColumnHeader -= new CustomDrawColumnHeaderEventHandler(treeHeatResults_CustomDrawColumnHeader);
                    treeHeatResults.PopupMenuShowing -= new PopupMenuShowingEventHandler(treeHeatResults_PopupMenuShowing);
                    treeHeatResults.CellValueChanged -= new CellValueChangedEventHandler(treeHeatResults_CellValueChanged_1);
                }

            }
            catch (Exception exc)
            {

            }

        }// setRunningHeatTriggers

        #endregion

        #region WINDOW FORM GENERATED CODE

        /// <summary>
        /// Designer-pattern disposal. components is disposed only on an explicit Dispose, not from
        /// the finalizer path, and the base control is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #endregion
    }//CLASS

}//NAMESPACE
