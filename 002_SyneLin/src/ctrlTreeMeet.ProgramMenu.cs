/*
 * Builds the right-click menu of the meet tree. The handler finds the node under the cursor, reads
 * its key text and the data object stored on it, and adds DevExpress menu items. Each item's Tag
 * carries either the node itself or a csTreeNodes bundle that the click handler reads back. The
 * fields heatsMode and runMode pick the branch. In program mode, nodes are classified by markers
 * in the key text. In heats mode, days, sessions, events and heats are first classified by object
 * type, and run mode hands them to csPopupManager and returns. Outside run mode, heat swimmers,
 * heat nodes and events are then classified by key again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Reports;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using SyneLin.Timing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using System.Data.OleDb;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        /// <summary>
        /// Fires before the tree shows its context menu; every item added to e.Menu here appears in
        /// that menu, in the order added.
        /// </summary>
        private void treeMeetPreview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The whole body sits in one try with an empty catch, so a failure part way through
            // keeps the items added so far and drops the rest, without any message.
            try
            {
                // Coge el nodo seleccionado / objeto TreeListHitInfo por si es lo que se necesita
                TreeListHitInfo hit = (sender as TreeList).CalcHitInfo(e.Point);
                // The hit info is calculated from e.Point, so the node used is the one under the
                // mouse rather than the focused row.
                TreeListNode nodeSelected;

                // Coge el nodo directamente
                // -------------------------
                nodeSelected = hit.Node;

                // Ha habido una selección válida de un nodo en el árbol
                // -----------------------------------------------------
                if (nodeSelected == null)
                {
                    // A click on empty space or outside the rows gives no node, so nothing is
                    // added.
                    return;
                }

                // Datos del nodo seleccionado
                // ---------------------------
                string strType = string.Empty, meetPart = string.Empty, updateWarning = string.Empty;
                // These locals exist only to be filled by getSelectedNode; the menu logic below
                // reads the node's columns directly instead.
                bool bHeatSeed = false;
                bool bManualSeed = false;
                bool bHeatChanged = false;
                string additionalText = string.Empty;
                bool bEditMode = false;

                // All arguments are passed by ref, so getSelectedNode can also replace
                // nodeSelected; everything below works on whatever node it leaves there.
                getSelectedNode(ref strType, ref meetPart, ref bHeatSeed, ref bManualSeed, ref nodeSelected, ref bHeatChanged, ref additionalText, ref bEditMode);

                // Declaración de menus items de DevExpress
                // ----------------------------------------
                DXMenuItem itemDX = default(DXMenuItem);
                // strMenu holds the caption of the single delete item appended near the end of
                // program mode; each matching branch below overwrites it, so the last branch that
                // runs wins.
                string strMenu = string.Empty;
                // addCancelAllEvents decides whether that delete item is added at all, and bEvent
                // chooses deleteAllEventsClick instead of deleteNodeMenuItemClick as its handler.
                bool addCancelAllEvents = false;
                bool bEvent = false;
                // Opción add session
                bool bAddSession = false;

                // Tree de eventos y de sesiones
                var tree = nodeSelected.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                // The logo is handed to csPopupManager before any of its run-mode builders can be
                // called below. The key text read just above is what the program and heat branches
                // search for markers such as "*EVENTS*" or "*HEAT_SWIMMER*".
                csPopupManager.logoTaltania = logoTaltania;

                if (nodeSelected == null)
                {
                    return;
                }

                // Modo daily run 
                // --------------
                if (heatsMode)
                {
                    // In heats mode, the first dispatch goes by the runtime type of the object
                    // stored in the TREE_OBJECTDATA column: day, session, basic event or heat.
                    if (nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetDays)
                    {
                        // Outside run mode, a day gets four print items: the start list for the
                        // whole meet, the start list for this day, the full schedule and the
                        // schedule for this day.
                        if (!runMode)
                        {
                            // Start list total
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintStartListAll, printStartListTotal) { Tag = nodeSelected };
                            // BeginGroup puts a separator above this item, setting the print block
                            // apart from anything already in the menu.
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                            itemDX.BeginGroup = true;
                            // The meet-wide start list handler receives the raw node in its Tag,
                            // unlike the per-day reports, which receive a csTreeNodes bundle.
                            e.Menu.Items.Add(itemDX);

                            // Start del dia
                            csTreeNodes dynData = new csTreeNodes(nodeSelected, null, "DAY", "START_LIST", null);

                            // The bundle carries the node plus a scope ("DAY") and a report kind
                            // ("START_LIST"). getDescriptionForPopupMenu turns it into the caption
                            // suffix, and printReport reads the same bundle back from the Tag.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintStartList + csReportsManager.getDescriptionForPopupMenu(dynData), printReport) { Tag = dynData };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                            e.Menu.Items.Add(itemDX);

                            // Schedule
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintallSchedule, printAllSchedule) { Tag = nodeSelected };
                            // Schedule items use the watch image, so they stand out from the
                            // start-list items that use the printer image.
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WATCH];
                            e.Menu.Items.Add(itemDX);

                            // Schedule Day
                            dynData = new csTreeNodes(nodeSelected, null, "DAY", "SCHEDULE_MODE", null);

                            // The same bundle shape with "SCHEDULE_MODE" makes printReport produce
                            // the day's schedule instead of its start list.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintSchedule + csReportsManager.getDescriptionForPopupMenu(dynData), printReport) { Tag = dynData };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WATCH];
                            e.Menu.Items.Add(itemDX);
                        }
                        else
                        {
                            // In run mode the day menu comes entirely from csPopupManager, with
                            // the same image list and event args.
                            csPopupManager.setRunMeetPopupMenuDay(nodeSelected, imageTree, e);
                        }
                    }
                    else if (nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetSessions)
                    {
                        // Sessions mirror the day block with scope "SESSION": a start list and a
                        // schedule limited to that session.
                        if (!runMode)
                        {
                            // Start list sessions
                            csTreeNodes dynData = new csTreeNodes(nodeSelected, null, "SESSION", "START_LIST", null);

                            // This group uses the TREE_IMAGE_PRINTER_UI image, not the plain
                            // printer image used for days.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintStartList + csReportsManager.getDescriptionForPopupMenu(dynData), printReport) { Tag = dynData };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER_UI];
                            itemDX.BeginGroup = true;
                            e.Menu.Items.Add(itemDX);

                            // Schedule de la session
                            dynData = new csTreeNodes(nodeSelected, null, "SESSION", "SCHEDULE_MODE", null);

                            // Session schedule, again sent through printReport with a csTreeNodes
                            // Tag.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintSchedule + csReportsManager.getDescriptionForPopupMenu(dynData), printReport) { Tag = dynData };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WATCH];
                            e.Menu.Items.Add(itemDX);
                        }
                        else
                        {
                            // Run-mode session menu, delegated like the day menu.
                            csPopupManager.setRunMeetPopupMenuSession(nodeSelected, imageTree, e);
                        }
                    }
                    else if (nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetBasicEvent)
                    {
                        // Basic events get type-based items only in run mode; outside run mode
                        // they fall through to the key-based block further down.
                        if (runMode)
                        {
                            csPopupManager.setRunMeetPopupMenuEvent(nodeSelected, imageTree, e);
                        }
                    }
                    else if (nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetHeats)
                    {
                        if (runMode)
                        {
                            // Run-mode heat menu, built by csPopupManager from the heat node.
                            csPopupManager.setRunMeetPopupMenuEventHeat(nodeSelected, imageTree, e);
                        }
                    }
                    // In run mode nothing else is added for any node type. Outside run mode, heats
                    // mode continues into the key-based block below.
                    if (runMode) return;
                }

                // Program mode: the node kind is read from markers inside the key string rather
                // than from the stored object type.
                if (!heatsMode)
                {
                    // Keys without "*SWIMMER*SW_" are structure nodes (the events root, days,
                    // sessions and events); keys with it are swimmer entries, handled in the else
                    // branch.
                    if (tree.IndexOf("*SWIMMER*SW_") == -1)
                    {
                        // Cosas para el nodo eventos prueba 
                        // ---------------------------------
                        if (tree.IndexOf("*EVENTS*") != -1)
                        {
                            // Print_sessions
                            addCancelAllEvents = true;

                            // Only the events root sets bEvent, so only it gets
                            // deleteAllEventsClick; days and sessions use deleteNodeMenuItemClick.
                            bEvent = true;

                            // This caption is kept only if the event-column check below does not
                            // overwrite it.
                            strMenu = Strings.MEET_PROGRAM_DeleteAllEvents;

                            // Print All sessions
                            csTreeNodes dynDataT = new csTreeNodes(nodeSelected, null, "EVENTS", "ENTRY_MODE", null);

                            // The scope "EVENTS" asks printReport for the entry list of every
                            // event.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintEntryList + csReportsManager.getDescriptionForPopupMenu(dynDataT), printReport) { Tag = dynDataT };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                            itemDX.BeginGroup = true;
                            e.Menu.Items.Add(itemDX);
                        }
                        else
                        {
                            // Cosas para el nodo event sesiones
                            // ---------------------------------
                            if (tree.IndexOf("*SESSIONDATETIME*") == -1)
                            {
                                // A key containing "treeSESSIONKey" and no "*SESSIONDATETIME*"
                                // marks a session node, and its delete caption is the session one.
                                if (tree.IndexOf("treeSESSIONKey") != -1)
                                {
                                    // Cosas para el nodo sesions
                                    // --------------------------
                                    addCancelAllEvents = true;

                                    // Set before the print check, so the delete item is offered
                                    // even when the print item below is not.
                                    strMenu = Strings.MEET_PROGRAM_DeleteSession;

                                    // Print
                                    if ((tree.IndexOf("*SESSIONDATETIME*") == -1) && (nodeSelected.GetValue(csTreeMeetManager.TREE_COL_EVENT).ToString().Equals(string.Empty)))
                                    {
                                        // Print list sessions
                                        csTreeNodes dynDataS = new csTreeNodes(nodeSelected, null, "SESSION", "ENTRY_MODE", null);

                                        // The session entry list is added only when the event
                                        // column is empty, which keeps it off event rows that
                                        // share the session marker.
                                        itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintEntryList + csReportsManager.getDescriptionForPopupMenu(dynDataS), printReport) { Tag = dynDataS };
                                        itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                                        itemDX.BeginGroup = true;
                                        e.Menu.Items.Add(itemDX);
                                    }
                                }
                                else if (tree.IndexOf("DAY") != -1)
                                {
                                    // Cosas para el nodo days
                                    // ----------------------

                                    // Print All sessions
                                    itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintEntryListTotal, printEntryListTotal) { Tag = nodeSelected };
                                    // A key containing "DAY" marks a day node. It gets the
                                    // meet-wide entry list (raw node in Tag) and then the per-day
                                    // list (csTreeNodes in Tag).
                                    itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                                    itemDX.BeginGroup = true;
                                    e.Menu.Items.Add(itemDX);

                                    // Print Day sessions
                                    // ------------------
                                    csTreeNodes dynDataD = new csTreeNodes(nodeSelected, null, "DAY", "ENTRY_MODE", null);

                                    itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintEntryList + csReportsManager.getDescriptionForPopupMenu(dynDataD), printReport) { Tag = dynDataD };
                                    // The per-day list has no BeginGroup, so it stays in the same
                                    // group as the meet-wide list.
                                    itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                                    e.Menu.Items.Add(itemDX);

                                    // Delete a day sessions
                                    // ---------------------
                                    addCancelAllEvents = true;

                                    // Days can be deleted, with their own caption. The delete item
                                    // is built later from strMenu, so it appears after the add-day
                                    // item.
                                    strMenu = Strings.MEET_PROGRAM_DeleteDay;

                                    // Add day
                                    itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.MEET_PROGRAM_AddDay, addDayEventClick) { Tag = nodeSelected };
                                    // The add-day item receives the day node it was opened on.
                                    itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_ADD];
                                    itemDX.BeginGroup = true;
                                    e.Menu.Items.Add(itemDX);

                                    // The add-session item is not added here: the flag defers it
                                    // until after the delete item, and the event block below can
                                    // clear it again.
                                    bAddSession = true;
                                }
                            }
                        }

                        // A non-empty event column means the row stands for an event. The event
                        // items are added on top of whatever the marker checks above produced, and
                        // strMenu is replaced with the event's delete caption.
                        if (!nodeSelected.GetValue(csTreeMeetManager.TREE_COL_EVENT).ToString().Equals(string.Empty))
                        {
                            // Print entry event ------------
                            csTreeNodes dynDataE = new csTreeNodes(nodeSelected, null, "EVENTSINGLE", "ENTRY_MODE", null);

                            // Scope "EVENTSINGLE" limits the entry list to this one event.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintEntryList + csReportsManager.getDescriptionForPopupMenu(dynDataE), printReport) { Tag = dynDataE };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                            itemDX.BeginGroup = true;
                            e.Menu.Items.Add(itemDX);

                            // warning heat

                            if (nodeSelected.StateImageIndex == csTreeMeetManager.TREE_IMAGE_WARNING_HEAT)
                            {
                                // A warning row with no click handler, shown only when the node's
                                // state image is the heat-warning image; it only informs the user.
                                DXMenuItem itemT = new DevExpress.Utils.Menu.DXMenuItem(Strings.APPLICATION_EntriesSeedNumber, null) { Tag = nodeSelected};
                                itemT.BeginGroup = true;
                                itemT.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WARNING_HEAT];
                                e.Menu.Items.Add(itemT);
                            }

                            // The event name is looked up from the event-column value so the
                            // delete caption can name the event.
                            string sEvent = Program.MeetManager.getSelectedNodeEventName(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_EVENT).ToString());

                            addCancelAllEvents = true;

                            // For example, with the name "100 Free" the caption becomes the
                            // delete-event text followed by " 100 Free".
                            strMenu = Strings.MEET_PROGRAM_DeleteEvent + " " + sEvent;

                            // Add event description (official)
                            csMeetBasicEvent ceventbasic = nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent;

                            // The object column may hold something other than a csMeetBasicEvent;
                            // the cast then gives null and the description item is left out.
                            if (ceventbasic != null)
                            {
                                // The conditional operator binds more loosely than +, so the false
                                // branch is the whole update text plus " " plus the description.
                                // An empty description shows the add caption; a description "Final
                                // A" shows the update caption followed by " Final A".
                                itemDX = new DevExpress.Utils.Menu.DXMenuItem(string.IsNullOrEmpty(ceventbasic.AdditionalDescription) ? Strings.MEET_PROGRAM_AddDescription : Strings.MEET_PROGRAM_UpdateDescription + " " + ceventbasic.AdditionalDescription, addEventDescription) { Tag = nodeSelected };
                                itemDX.BeginGroup = true;
                                itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NEW_UI_EVENT_OFFICIAL];
                                e.Menu.Items.Add(itemDX);
                            }

                            // InsertEvent
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.MEET_PROGRAM_EditEntriesEvent, editEventEntries) { Tag = nodeSelected };
                            // Editing entries, moving the event up and moving it down each start
                            // their own group and receive the event node.
                            itemDX.BeginGroup = true;
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_SWIMMER];
                            e.Menu.Items.Add(itemDX);

                            // Mover las pruebas hacia arriba
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.MEET_PROGRAM_MoveEventUp, MoveEventUp) { Tag = nodeSelected };
                            itemDX.BeginGroup = true;
                            // MoveEventUp and MoveEventDown read the node from the Tag; the menu
                            // itself does not check whether the event is already first or last.
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_UP];
                            e.Menu.Items.Add(itemDX);

                            // Mover las pruebas hacia abajo
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.MEET_PROGRAM_MoveEventDown, MoveEventDown) { Tag = nodeSelected };
                            itemDX.BeginGroup = true;
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_DOWN];
                            e.Menu.Items.Add(itemDX);

                            // An event row cancels the deferred add-session item, so it stays only
                            // on day nodes without an event value.
                            if (bAddSession == true)
                                bAddSession = false;
                        }

                        // Delete sessions Avoid days
                        // --------------------------
                        if (addCancelAllEvents)
                        {
                            // The handler depends on bEvent: only the events root gets the
                            // delete-all handler; every other node uses the generic node delete.
                            if (bEvent)
                            {
                                itemDX = new DevExpress.Utils.Menu.DXMenuItem(strMenu, deleteAllEventsClick);
                            }
                            else
                            {
                                itemDX = new DevExpress.Utils.Menu.DXMenuItem(strMenu, deleteNodeMenuItemClick);
                            }
                            // The delete item always starts a new group, uses the "no" image and
                            // carries the selected node.
                            itemDX.BeginGroup = true;
                            itemDX.Tag = nodeSelected;
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NO];
                            e.Menu.Items.Add(itemDX);
                        }

                        // Added last, so on a day node the add-session item follows the delete-day
                        // item.
                        if (bAddSession)
                        {
                            // The add-session handler receives the day node on which the menu
                            // opened.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.MEET_PROGRAM_AddSession, addSessionEventClick) { Tag = nodeSelected };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_CALENDAR];
                            e.Menu.Items.Add(itemDX);
                        }
                    }
                    else
                    {
                        // Swimmer rows under a relay's member list match no branch and get no
                        // items; only entries themselves can be edited or deleted.
                        if (tree.IndexOf("*RELAY_MEMBERS*") == -1)
                        {
                            // Cosas para el nodo swimmers 
                            // ---------------------------
                            // Edit Swimmer
                            bool relay = Program.MeetManager.isRelayEvent(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString());

                            // The parent of a swimmer entry is the node that groups the entries
                            // for that event.
                            TreeListNode parent = nodeSelected.ParentNode;

                            // Relays and individual swimmers share the editSwimmerOrRelay handler;
                            // only the caption and image change with the relay flag.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(relay ? Strings.APPLICATION_EditRelay : Strings.APPLICATION_EditSwimmer, editSwimmerOrRelay) { Tag = nodeSelected };
                            itemDX.Image = relay ? imageTree.Images[csTreeMeetManager.TREE_IMAGE_RELAY] : imageTree.Images[csTreeMeetManager.TREE_IMAGE_SWIMMER];
                            itemDX.BeginGroup = true;
                            // Setting BeginGroup on the menu and on the item both separate this
                            // block from any items already in the menu.
                            e.Menu.BeginGroup = true;
                            e.Menu.Items.Add(itemDX);

                            // Add swimmer description (official)
                            csMeetSwimmerEvent swimmerevent = nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;

                            // The description item needs a csMeetSwimmerEvent in the object
                            // column; for other objects it is left out.
                            if (swimmerevent != null)
                            {
                                // The description is looked up by the entered swimmer's license.
                                // As in the event case, the caption is the add text when the
                                // description is empty and "update text + space + description"
                                // otherwise.
                                DXMenuItem itemT = new DevExpress.Utils.Menu.DXMenuItem(string.IsNullOrEmpty(csEntryManager.getAdditionalDescription(swimmerevent.SwimmerEntered.swimmerLicense)) ? Strings.MEET_PROGRAM_AddDescription : Strings.MEET_PROGRAM_UpdateDescription + " " + csEntryManager.getAdditionalDescription(swimmerevent.SwimmerEntered.swimmerLicense), addSwimmerEventDescription) { Tag = nodeSelected };
                                itemT.BeginGroup = true;
                                itemT.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NEW_UI_EVENT_OFFICIAL];
                                e.Menu.Items.Add(itemT);
                            }

                            relay = Program.MeetManager.isRelayEvent(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString());

                            int nEventSwimmers = parent.Nodes.Count;

                            // Delete entry
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(relay ? Strings.APPLICATION_DeleteRelay : Strings.APPLICATION_DeleteSwimmer,
                                deleteSwimmerFromEntry)
                            { Tag = nodeSelected };
                            // The delete handler, deleteSwimmerFromEntry, removes the entry from
                            // the event rather than from a heat.
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NO];
                            itemDX.BeginGroup = true;
                            e.Menu.BeginGroup = true;
                            e.Menu.Items.Add(itemDX);
                        }
                    }
                }
                else
                {
                    // Heats mode: a row with "*HEAT_SWIMMER*" and a non-empty lane is a seeded
                    // swimmer. A heat swimmer with an empty lane falls to the else branch instead.
                    if ((tree.IndexOf("*HEAT_SWIMMER*") != -1) && (!string.IsNullOrEmpty(nodeSelected.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString())))
                    {
                        // Cosas para el nodo swimmers seeded result
                        // -----------------------------------------
                        if (!string.IsNullOrEmpty(nodeSelected.GetValue(csTreeMeetManager.TREE_HEAT_TIME_CHANGED).ToString()))
                        {
                            // This inner try keeps a bad value in the changed column from stopping
                            // the menu; at most, the warning row is lost.
                            try
                            {
                                // Modificado / ha cambiado el tiempo
                                // ----------------------------------
                                if (nodeSelected.GetValue(csTreeMeetManager.TREE_HEAT_TIME_CHANGED).ToString().ToUpper().Equals("TRUE"))
                                {
                                    // A notice row with no handler. The two texts are joined with
                                    // a newline, so the row shows two lines when the time column
                                    // reads "true" in any case.
                                    DXMenuItem itemT = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_ChangedData2 + "\n" + Strings.ENTRIES_ChangedData4, null) { Tag = nodeSelected };
                                    itemT.BeginGroup = true;
                                    itemT.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WARNING_HEAT];
                                    e.Menu.Items.Add(itemT);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // Cosas para el nodo swimmers HEAT
                        // ---------------------------------
                        var heat = nodeSelected.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;

                        // The heat comes from the swimmer's parent row. Every swimmer action below
                        // is offered only while that heat's status is exactly "HEAT_NOT_STARTED".
                        if (heat.HeatStatus.Equals("HEAT_NOT_STARTED"))
                        {
                            // Edit Swimmer
                            bool relay = Program.MeetManager.isRelayEvent(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString());

                            // For a heat swimmer the parent is the heat node, so the lane checks
                            // below run against this heat's children.
                            TreeListNode parentNodeEvent = nodeSelected.ParentNode;

                            // Edit and delete work as in program mode, but delete goes through
                            // deleteSwimmerFromHeat.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(relay ? Strings.APPLICATION_EditRelay : Strings.APPLICATION_EditSwimmer, editSwimmerOrRelay) { Tag = nodeSelected };
                            itemDX.Image = relay ? imageTree.Images[csTreeMeetManager.TREE_IMAGE_RELAY] : imageTree.Images[csTreeMeetManager.TREE_IMAGE_SWIMMER];
                            itemDX.BeginGroup = true;
                            e.Menu.BeginGroup = true;
                            e.Menu.Items.Add(itemDX);

                            // Delete swimmer - Delete entry
                            relay = Program.MeetManager.isRelayEvent(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString());
                         
                            parentNodeEvent = nodeSelected.ParentNode;

                            int nEventSwimmers = parentNodeEvent.Nodes.Count;

                            // The delete caption and image switch between relay and swimmer, just
                            // like the edit item.
                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(relay ? Strings.APPLICATION_DeleteRelay : Strings.APPLICATION_DeleteSwimmer,
                                deleteSwimmerFromHeat)
                            { Tag = nodeSelected };
                            itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NO];
                            itemDX.BeginGroup = true;
                            e.Menu.BeginGroup = true;
                            e.Menu.Items.Add(itemDX);
                            
                            // Move to next lane -----------------------
                            string LaneNumber = nodeSelected.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString();
                            // The lane count is inclusive. First lane 1 and last lane 8 gives 8 −
                            // 1 + 1 = 8; first lane 0 and last lane 9 gives 10. If the last lane
                            // is below the first lane, the count is zero or negative and no lane
                            // items are built.
                            int nMaxLanes = Program.MeetManager.TaltaniaMeet.meetLastLane -
                                            Program.MeetManager.TaltaniaMeet.meet1stLane + 1;

                            // One swimmer per lane: one move option for each lane except the
                            // swimmer's own.
                            if (!heat.Is2LaneSeeded)
                            {
                                // Seed normal con solo una serie (la azul)
                                // ----------------------------------------
                                for (int n = 0; n < nMaxLanes; n++)
                                {
                                    // Lanes are numbered from the meet's first lane. With first
                                    // lane 1 and 8 lanes, n = 0..7 gives lanes 1..8.
                                    int lane = Program.MeetManager.TaltaniaMeet.meet1stLane + n;

                                    // The lane is compared as text with the lane column, so the
                                    // own lane is skipped only when both are written the same way,
                                    // for example "3" and "3".
                                    if (!lane.ToString().Equals(LaneNumber))
                                    {
                                        string LaneToMove = string.Empty;
                                        int nImageAction = 0;
                                        string message = string.Empty;

                                        TreeListNode nodeToMoveLaneTo = null;

                                        // A false result is treated as an empty lane and offered
                                        // as a move. A true result is treated as occupied and
                                        // offered as a replace, and the node returned through the
                                        // ref becomes the second node in the bundle.
                                        if (!csSwimManager.findEmptyLane(parentNodeEvent, lane.ToString(), ref nodeToMoveLaneTo))
                                        {
                                            message = relay ? Strings.APPLICATION_MoveRelayEmptyLane : Strings.APPLICATION_MoveSwimmerToLane;
                                            nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                        }
                                        else
                                        {
                                            message = relay ? Strings.APPLICATION_ReplaceRelayInHeat : Strings.APPLICATION_ReplaceSwimmer;
                                            nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_LANE;
                                        }

                                        // Move to lane
                                        csTreeNodes dynData = new csTreeNodes(nodeSelected, nodeToMoveLaneTo, LaneNumber, lane.ToString(), null);

                                        // The bundle carries the swimmer, the target node (or
                                        // null), the current lane and the target lane. The caption
                                        // is the message followed directly by the lane number, for
                                        // example the move text followed by "5".
                                        itemDX = new DevExpress.Utils.Menu.DXMenuItem(message + lane.ToString(), moveSwimmerToLane) { Tag = dynData };
                                        itemDX.Image = imageTree.Images[nImageAction];
                                        itemDX.BeginGroup = true;
                                        e.Menu.Items.Add(itemDX);
                                    }
                                }
                            }
                            else
                            {
                                // New seed Lane comprobación de lado
                                // ----------------------------------
                                csMeetSwimmerEvent swimmerEvent = nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;

                                // Two swimmers per lane: each lane is offered twice, LEFT then
                                // RIGHT. With 8 lanes that makes up to 16 options, less the slot
                                // the swimmer already holds.
                                for (int n = 0; n < nMaxLanes; n++)
                                {
                                    int lane = Program.MeetManager.TaltaniaMeet.meet1stLane + n;

                                    for (int leftOrRight = 1; leftOrRight <= 2; leftOrRight++)
                                    {
                                        // The raw "LEFT"/"RIGHT" value is compared with the
                                        // swimmer's side and stored in the bundle; the translated
                                        // word is used only in the caption.
                                        string sideLane = leftOrRight == 1 ? "LEFT" : "RIGHT";
                                        string translated = leftOrRight == 1 ? Strings.HEATS_Left : Strings.HEATS_Right;

                                        string LaneToMove = string.Empty;
                                        int nImageAction = 0;
                                        string message = string.Empty;

                                        // addOperation starts true and is cleared only for the
                                        // swimmer's own slot.
                                        bool addOperation = true;

                                        TreeListNode nodeToMoveLaneTo = null;

                                        // The side-aware search reports emptiness for one lane and
                                        // side; its result chooses the caption and image as in the
                                        // single-lane case.
                                        if (!csSwimManager.findEmptyLane2Seeded(parentNodeEvent, lane.ToString(), sideLane, ref nodeToMoveLaneTo))
                                        {
                                            message = relay ? Strings.APPLICATION_MoveRelayEmptyLane : Strings.APPLICATION_MoveSwimmerToLane;
                                            nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                        }
                                        else
                                        {
                                            message = relay ? Strings.APPLICATION_ReplaceRelayInHeat : Strings.APPLICATION_ReplaceSwimmer;
                                            nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_LANE;

                                            // Only a slot reported as occupied can be the
                                            // swimmer's own. When both lane and side match, it is
                                            // the selected node itself and no item is made.
                                            if (lane.ToString().Equals(LaneNumber))
                                            {
                                                if (swimmerEvent.SwimmerSideLaneNumber.Equals(sideLane))
                                                {
                                                    // Is the same side and same lane which means is the same node
                                                    addOperation = false;
                                                }
                                            }
                                        }

                                        // Move to lane
                                        if (addOperation)
                                        {
                                            csTreeNodes dynData = new csTreeNodes(nodeSelected, nodeToMoveLaneTo, LaneNumber, lane.ToString(), null);

                                            // fromSide and toSide tell moveSwimmerToLane which
                                            // half of each lane is involved.
                                            dynData.fromSide = swimmerEvent.SwimmerSideLaneNumber;
                                            dynData.toSide = sideLane;

                                            // For example, lane 4 on the left side gives the
                                            // message followed by "4-" and the translated left
                                            // word.
                                            itemDX = new DevExpress.Utils.Menu.DXMenuItem(message + lane.ToString() + "-" + translated, moveSwimmerToLane) { Tag = dynData };
                                            itemDX.Image = imageTree.Images[nImageAction];
                                            itemDX.BeginGroup = true;
                                            e.Menu.Items.Add(itemDX);
                                        }
                                    }
                                }
                            }

                            // Move to next/previous heat ------------------
                            if (parentNodeEvent.ParentNode != null)
                            {
                                // The heat's parent groups all the heats of the event, so its
                                // children are the possible target heats.
                                TreeListNode parentHeat = parentNodeEvent.ParentNode;

                                int nHeats = parentHeat.Nodes.Count;

                                // The current heat is skipped below, so the submenu is offered
                                // only when at least one other heat exists.
                                if (nHeats > 1)
                                {
                                    // One top-level submenu holds one child submenu per other
                                    // heat, and each child holds that heat's lane options.
                                    DXSubMenuItem itemHeatG = new DevExpress.Utils.Menu.DXSubMenuItem(relay ? Strings.APPLICATION_MoveRelayToHeats : Strings.APPLICATION_MoveSwimmerToHeat);

                                    itemHeatG.BeginGroup = true;
                                    
                                    // The swimmer's current side is read again here so each bundle
                                    // can record where the move starts.
                                    var swimmerEvent = nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent;

                                    foreach (TreeListNode nHeatLast in parentHeat.Nodes)
                                    {
                                        // The heat number read from the row becomes the submenu
                                        // caption, for example the heat text followed by "2".
                                        string heatNumber = nHeatLast.GetValue(csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                                        string idKeyHeat = nHeatLast.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();

                                        // The swimmer's own heat is left out; moves inside it are
                                        // covered by the lane options above.
                                        if (!nHeatLast.Equals(parentNodeEvent))
                                        {
                                            DXSubMenuItem itemHeat = new DevExpress.Utils.Menu.DXSubMenuItem(Strings.APPLICATION_Heat + heatNumber);

                                            // List heat lanes

                                            nMaxLanes = Program.MeetManager.TaltaniaMeet.meetLastLane -
                                                            Program.MeetManager.TaltaniaMeet.meet1stLane + 1;

                                            // Each target heat is checked for its own seeding
                                            // mode, so a swimmer from a one-per-lane heat can be
                                            // offered sides in a two-per-lane heat, and the other
                                            // way round.
                                            if (!(nHeatLast.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats).Is2LaneSeeded)
                                            {
                                                // Seed normal con solo una serie (la azul)
                                                // ----------------------------------------
                                                for (int n = 0; n < nMaxLanes; n++)
                                                {
                                                    int lane = Program.MeetManager.TaltaniaMeet.meet1stLane + n;

                                                    string LaneToMove = string.Empty;
                                                    int nImageAction = 0;
                                                    string message = string.Empty;

                                                    TreeListNode nodeToMoveLaneTo = null;

                                                    // An empty lane in another heat gets the move
                                                    // caption; an occupied one gets the replace caption
                                                    // with the final-lane image, not the image used for
                                                    // moves within the same heat.
                                                    if (!csSwimManager.findEmptyLane(nHeatLast, lane.ToString(), ref nodeToMoveLaneTo))
                                                    {
                                                        message = relay ? Strings.APPLICATION_MoveRelayEmptyLane : Strings.APPLICATION_MoveSwimmerToLane;
                                                        nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                                    }
                                                    else
                                                    {
                                                        message = relay ? Strings.APPLICATION_ReplaceRelayInHeat : Strings.APPLICATION_ReplaceSwimmer;
                                                        nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_FINAL_LANE;
                                                    }

                                                    // Move to Heat and Lane
                                                    csTreeNodes dynData = new csTreeNodes(nodeSelected, nodeToMoveLaneTo, LaneNumber, lane.ToString(), nHeatLast);

                                                    // The fifth bundle value is the target heat node,
                                                    // which moveSwimmerToHeat uses. Only fromSide is set
                                                    // here because a one-per-lane target has no side.
                                                    dynData.fromSide = swimmerEvent.SwimmerSideLaneNumber;

                                                    DXMenuItem Laneitem = new DevExpress.Utils.Menu.DXMenuItem(message + lane.ToString(),
                                                        moveSwimmerToHeat)
                                                    { Tag = dynData };
                                                    Laneitem.Image = imageTree.Images[nImageAction];

                                                    // The heat submenu's image and group flag are set on
                                                    // each pass; repeating them has no further effect.
                                                    itemHeat.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NEW_UI_MOVE_HEAT];
                                                    itemHeat.BeginGroup = true;
                                                    itemHeat.Items.Add(Laneitem);
                                                }
                                            }
                                            else
                                            {
                                                // Seed con dos series (roja y azul)
                                                // ---------------------------------
                                                for (int n = 0; n < nMaxLanes; n++)
                                                {
                                                    // In a two-per-lane target every lane offers both
                                                    // sides; the own slot needs no exclusion because the
                                                    // target is a different heat.
                                                    for (int leftOrRight = 1; leftOrRight <= 2; leftOrRight++)
                                                    {
                                                        string sideLane = leftOrRight == 1 ? "LEFT" : "RIGHT";
                                                        string translated = leftOrRight == 1 ? Strings.HEATS_Left : Strings.HEATS_Right;

                                                        int lane = Program.MeetManager.TaltaniaMeet.meet1stLane + n;

                                                        string LaneToMove = string.Empty;
                                                        int nImageAction = 0;
                                                        string message = string.Empty;

                                                        TreeListNode nodeToMoveLaneTo = null;

                                                        if (!csSwimManager.findEmptyLane2Seeded(nHeatLast, lane.ToString(), sideLane, ref nodeToMoveLaneTo))
                                                        {
                                                            message = relay ? Strings.APPLICATION_MoveRelayEmptyLane :
                                                                Strings.APPLICATION_MoveSwimmerToLane;
                                                            nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                                        }
                                                        else
                                                        {
                                                            message = relay ? Strings.APPLICATION_ReplaceRelayInHeat : Strings.APPLICATION_ReplaceSwimmer;
                                                            nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_FINAL_LANE;
                                                        }

                                                        // Move to Heat and Lane
                                                        csTreeNodes dynData = new csTreeNodes(nodeSelected, nodeToMoveLaneTo, LaneNumber, lane.ToString(), nHeatLast);

                                                        // Both sides are stored so the move can go from one
                                                        // half of a lane to a chosen half in the other heat.
                                                        dynData.fromSide = swimmerEvent.SwimmerSideLaneNumber;

                                                        dynData.toSide = sideLane;

                                                        // The caption carries lane and side, for example the
                                                        // message followed by "3-" and the translated right
                                                        // word.
                                                        DXMenuItem Laneitem = new DevExpress.Utils.Menu.DXMenuItem(message + lane.ToString() + "-" + translated,
                                                            moveSwimmerToHeat)
                                                        { Tag = dynData };
                                                        Laneitem.Image = imageTree.Images[nImageAction];

                                                        itemHeat.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NEW_UI_MOVE_HEAT];
                                                        itemHeat.BeginGroup = true;
                                                        itemHeat.Items.Add(Laneitem);
                                                    }
                                                }
                                            }

                                            // The outer submenu's image is set once per included
                                            // heat; the child submenu is then attached under it.
                                            itemHeatG.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_MOVE_HEAT];
                                            itemHeatG.Items.Add(itemHeat);
                                        }
                                    }

                                    // Added after the loop, so it holds one child submenu for each
                                    // heat other than the current one.
                                    e.Menu.Items.Add(itemHeatG);
                                }
                            }
                        }
                    }
                    else // Heat NODE
                    {
                        // A key containing "*HEAT_EVENT*" marks a heat node. Any other key here is
                        // treated as an event row, which gets the reseed options.
                        if (((tree.IndexOf("*HEAT_EVENT*") != -1)))
                        {
                            // Any status other than exactly "HEAT_NOT_STARTED" locks the heat. A
                            // locked heat keeps only the start list and add-heat items.
                            bool lockHeat = (nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats).HeatStatus.Equals("HEAT_NOT_STARTED") ? false : true;

                            {
                                // print start list
                                csTreeNodes dynData = new csTreeNodes(nodeSelected, null, "HEAT_NODE", "START_LIST", null);

                                // The start list with scope "HEAT_NODE" is offered whether or not
                                // the heat is locked.
                                itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintStartList + csReportsManager.getDescriptionForPopupMenu(dynData), printReport) { Tag = dynData };
                                itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                                itemDX.BeginGroup = true;
                                e.Menu.Items.Add(itemDX);
                            }

                            // Reassign
                            string seeded_manually = nodeSelected.GetValue(csTreeMeetManager.TREE_HEAT_SEED_MANUAL).ToString();
                            bool manual_seed = false;

                            // The manual-seed column is parsed as a boolean: "True" or "true"
                            // gives true, and any other text, including empty, leaves it false.
                            bool.TryParse(seeded_manually, out manual_seed);

                            // Reassigning lanes is offered only for a manually seeded heat that
                            // has not started.
                            if ((manual_seed) && (!lockHeat))
                            {
                                DXMenuItem item2 = new DevExpress.Utils.Menu.DXMenuItem(Strings.APPLICATION_ReassignLanes, reassignLanes) { Tag = nodeSelected };
                                item2.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_REASSIGN];
                                item2.BeginGroup = true;
                                e.Menu.BeginGroup = true;
                                e.Menu.Items.Add(item2);
                            }

                            if (!lockHeat)
                            {
                                // Delete heat
                                DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem(Strings.APPLICATION_DeleteHeat, deleteHeat) { Tag = nodeSelected };
                                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NO];
                                item.BeginGroup = true;
                                e.Menu.BeginGroup = true;
                                e.Menu.Items.Add(item);
                            }

                            // Add heat
                            DXMenuItem item1 = new DevExpress.Utils.Menu.DXMenuItem(Strings.APPLICATION_AddHeat, addHeat) { Tag = nodeSelected.ParentNode };
                            // The Tag is the heat's parent, so addHeat receives the event node
                            // here just as it does from the event-level item below. Adding a heat
                            // is offered even on a locked heat.
                            item1.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_ADD];
                            item1.BeginGroup = true;
                            e.Menu.BeginGroup = true;
                            e.Menu.Items.Add(item1);

                            if (!lockHeat)
                            {
                                // List heat lanes
                                int nMaxLanes = Program.MeetManager.TaltaniaMeet.meetLastLane -
                                                Program.MeetManager.TaltaniaMeet.meet1stLane + 1;

                                // Only lanes reported as empty get an item, one per free lane, to
                                // place a new swimmer there.
                                for (int n = 0; n < nMaxLanes; n++)
                                {
                                    int lane = Program.MeetManager.TaltaniaMeet.meet1stLane + n;

                                    string LaneToMove = string.Empty;
                                    int nImageAction = 0;
                                    string message = string.Empty;

                                    TreeListNode nodeToMoveLaneTo = null;

                                    if (!csSwimManager.findEmptyLane(nodeSelected, lane.ToString(), ref nodeToMoveLaneTo))
                                    {
                                        string newSwimmerText = Strings.APPLICATION_AddSwimmerToLane;
                                        message = newSwimmerText;
                                        nImageAction = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;

                                        // This bundle puts the lane number in the third slot and
                                        // leaves the fourth empty; addEmptyLane reads the lane
                                        // from there.
                                        csTreeNodes dynData = new csTreeNodes(nodeSelected, null, lane.ToString(), string.Empty,
                                        null);

                                        // The caption is the add-swimmer text followed directly by
                                        // the lane number.
                                        itemDX = new DevExpress.Utils.Menu.DXMenuItem(message + lane.ToString(), addEmptyLane) { Tag = dynData };
                                        itemDX.Image = imageTree.Images[nImageAction];
                                        itemDX.BeginGroup = true;
                                        e.Menu.Items.Add(itemDX);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reseed event
                            // ------------
                            if (!string.IsNullOrEmpty(nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString()))
                            {
                                // Event rows in heats mode are recognised by a non-empty internal
                                // id; a row without one gets no items.
                                string Internal_id = nodeSelected.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();

                                string eventClosed = string.Empty;

                                // The event items appear only when the lookup by internal id
                                // succeeds.
                                if (Program.MeetManager.getEventByInternalID(Internal_id, ref eventClosed))
                                {
                                    // Print first list
                                    csTreeNodes dynData = new csTreeNodes(nodeSelected, null, "EVENTSHEAT", "START_LIST", null);

                                    // Scope "EVENTSHEAT" asks printReport for the start list of
                                    // every heat in this event.
                                    itemDX = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintStartList + csReportsManager.getDescriptionForPopupMenu(dynData), printReport) { Tag = dynData };
                                    itemDX.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_PRINTER];
                                    itemDX.BeginGroup = true;
                                    e.Menu.Items.Add(itemDX);

                                    // Add heat
                                    DXMenuItem Aitem = new DevExpress.Utils.Menu.DXMenuItem(Strings.APPLICATION_AddHeat, addHeat) { Tag = nodeSelected };
                                    // Here the Tag is the event node itself, matching the
                                    // heat-level add item, which passes the heat's parent.
                                    Aitem.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_ADD];
                                    Aitem.BeginGroup = true;
                                    e.Menu.BeginGroup = true;
                                    e.Menu.Items.Add(Aitem);
                                    
                                    // Reseed Event- Reseed 1 per lane
                                    DXMenuItem item2 = new DevExpress.Utils.Menu.DXMenuItem(Strings.APPLICATION_ReseedEvent,
                                        reSeedEvent)
                                    { Tag = nodeSelected };
                                    // reSeedEvent redoes the seeding with one swimmer per lane.
                                    item2.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_REASSIGN];
                                    item2.BeginGroup = true;
                                    e.Menu.BeginGroup = true;
                                    e.Menu.Items.Add(item2);

                                    // Reseed - Reseed 2 per lane
                                    if ((nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent).raceType.StartsWith("TIMED EVENT"))
                                    {
                                        // Seeding two swimmers per lane is offered only for race
                                        // types whose text starts with "TIMED EVENT". The check is
                                        // case-sensitive, so "Timed Event" does not match.
                                        item2 = new DevExpress.Utils.Menu.DXMenuItem(Strings.HEATS_Seed2Lanes,
                                            reSeedEvent2perLane)
                                        { Tag = nodeSelected };
                                        item2.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_2_LANE];
                                        item2.BeginGroup = true;
                                        e.Menu.BeginGroup = true;
                                        e.Menu.Items.Add(item2);
                                    }

                                    // Warning Heat / avisar que el nº de inscritos no coincide con el campo seeded
                                    if ((nodeSelected.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetBasicEvent).EntriesFlagActivated)
                                    {
                                        // The mismatch warning needs both the event's entries flag
                                        // and the meet being in edit mode. Like the other warning
                                        // rows, it has no handler and only informs the user.
                                        if (Program.MeetManager.TaltaniaMeet.Status.EditMode)
                                        {
                                            DXMenuItem itemT = new DevExpress.Utils.Menu.DXMenuItem(Strings.HEATS_SeededEntriesMismatch, null) { Tag = nodeSelected };
                                            itemT.BeginGroup = true;
                                            itemT.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WARNING_HEAT];
                                            e.Menu.Items.Add(itemT);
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
    }
}
