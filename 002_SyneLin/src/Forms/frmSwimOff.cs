/*
 * Lets the user build a swim-off event for a tied event: they pick swimmers from the free swimmers
 * passed in and a place in the meet program. After construction the caller sets eventSwimOFF and
 * nextEventRaceType, then calls loadForm. loadForm builds both trees from Program.MeetManager and
 * preselects every swimmer and the proposed program event. On Save, createSwimOff finds the next
 * round and checks the selections. It then clones eventSwimOFF into newSwimOFF with only the
 * chosen swimmers, inserts it into the chosen session's event list, seeds it and hides the form so
 * the caller can read the public result fields. Cancel disposes the form; Escape only hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


using SyneLin.DataModel;
using SyneLin.ViewModel;

using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;

using SyneLin.TranslateResources;
using DevExpress.XtraTreeList.Nodes;

namespace SyneLin.Forms
{
    /// <summary>
    /// Dialog holding the swim-off choices; its public fields carry the input (eventSwimOFF,
    /// nextEventRaceType) and the output (newSwimOFF and the session, day and preceding event).
    /// </summary>
    public class frmSwimOff : DevExpress.XtraEditors.XtraForm
    {
        //para la carga inicial
        public csMeetSwimmerEvent swimmerSelected;
        public List<csMeetSwimmerEvent> listSwimmerSelected = new List<csMeetSwimmerEvent>();
        /// <summary>
        /// Event node picked by loadDefaultSwimOFF. If the user keeps it, the swim-off is appended
        /// to the end of that session (or inserted before it, with beforeInsert) instead of being
        /// inserted after the selected event.
        /// </summary>
        TreeListNode nodeProposal;

        //evento seleccionado
        public csMeetBasicEvent eventSwimOFF = new csMeetBasicEvent();
        /// <summary>
        /// Filled by getDefaultSessionSwimOFF. When true and the proposal is kept, the swim-off is
        /// inserted just before the proposed event, and the next-round check allows one more
        /// position.
        /// </summary>
        bool beforeInsert = false;

        //resultado, evento swim OFF
        public csMeetBasicEvent newSwimOFF;


        //técnico
        public csMeetSessions sessionSwimOff;
        /// <summary>
        /// These three are set only when the user picks an event other than the proposal; keeping
        /// the proposal leaves them as they were.
        /// </summary>
        public csMeetDays daySwimOff;
        public csMeetBasicEvent eventBeforeSwimOff;
        /// <summary>
        /// Used three times: as the fallback round searched after a PRELIM event, in the dialog
        /// title, and as NextRoundRace of the new swim-off.
        /// </summary>
        public string nextEventRaceType = String.Empty;
        public bool okGenerated = true;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupEvents;
        private DevExpress.XtraTreeList.TreeList treeMeetPreview;
        private DevExpress.XtraEditors.GroupControl groupSwimmers;
        private DevExpress.XtraEditors.LabelControl labelDefault1;
        private DevExpress.XtraEditors.LabelControl labelDefault2;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.GroupControl labelEvent;
        private System.Windows.Forms.StatusStrip swimOffStat;
        private DevExpress.XtraTreeList.TreeList treeSwimmers;
        private System.Windows.Forms.StatusStrip miniToolStrip;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;

        public frmSwimOff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception is caught and ignored, so a styling failure leaves the default look and
        /// loading goes on.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                //estilo del arbol de programa
                csDesignManager.setTreeListAppearance(treeMeetPreview);
                csDesignManager.setTreeListAppearance(treeSwimmers);

                //estilo de los botones del grid
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);

                //estilo del statusstrip principal
                csDesignManager.applyStatusBarAppearance(swimOffStat, true);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The order matters. Columns must exist before nodes are appended, because node values are
        /// given by column position. The program tree must be filled before loadDefaultSwimOFF
        /// searches it. eventSwimOFF must already be set, since both the proposal and the title
        /// read it.
        /// </summary>
        public void loadForm(List<csMeetSwimmerEvent> freeSwimmers)
        {
            //creamos las columnas del treelist de la participación
            CreateColumnsSwimmers();
            CreateColumnsProgram();

            //aplicamos el estyle
            applyDesign();

            //cargamos la lista de nadadores
            loadSwimmersList(freeSwimmers);

            //cargamos el programa de pruebas
            loadMeetProgram();

            //cargamos la posible enfrentamiento
            loadDefaultSwimOFF();

            //aseguramos la multiselección
            this.treeSwimmers.OptionsSelection.MultiSelect = true;

            //labels
            groupEvents.Text = Strings.SWIM_OFF_ChooseSession;
            groupSwimmers.Text = Strings.SWIM_OFF_ChooseSwimmers;
            labelDefault1.Text = Strings.SWIM_OFF_DefaultSwimoff1;
            labelDefault2.Text = Strings.SWIM_OFF_DefaultSwimoff2;

            btnOk.ToolTip = Strings.SELECT_FINAL_Ok;
            btnCancel.ToolTip = Strings.SELECT_FINAL_Ok;

            string descriptionStart = string.Empty;
            string descriptionEnd = string.Empty;
            // The title is set only when the description lookup succeeds; otherwise labelEvent
            // keeps its designer caption.
            if (Program.MeetManager.getDescriptionForEntriesRaceType(this.eventSwimOFF.eventKey, this.eventSwimOFF.eventIdInternal, ref descriptionStart, ref descriptionEnd))
            {
                this.labelEvent.Text = Strings.SWIM_OFF_Title2 + descriptionStart + " " + descriptionEnd + " => " + this.nextEventRaceType;
            }

            // All swimmer rows stay selected; only the focus is cleared.
            treeSwimmers.FocusedNode = null;

        }

        /// <summary>
        /// obtenemos la sesión y la prueba para proponer el swim off
        /// </summary>
        private void loadDefaultSwimOFF()
        {
            // Walks Day > Session > session children, and the event nodes under the Events child.
            // It marks the event matching the proposal by eventKey and eventIdInternal. If the
            // lookup returns false, nothing is selected and nodeProposal stays null.
            try
            {
                csMeetBasicEvent defaultSession = new csMeetBasicEvent();

                if (Program.MeetManager.getDefaultSessionSwimOFF(eventSwimOFF, ref defaultSession, ref beforeInsert))
                {
                    foreach (TreeListNode nodeDay in treeMeetPreview.Nodes)
                    {
                        foreach (TreeListNode nodeSession in nodeDay.Nodes)
                        {
                            foreach (TreeListNode nodeSessionEvents in nodeSession.Nodes)
                            {
                                // Column 2 holds the node type code. Only the Events child of a
                                // session has event nodes under it; the date child is skipped.
                                if (int.Parse(nodeSessionEvents.GetValue(2).ToString()) == csTreeMeetManager.EVENTS)
                                {
                                    foreach (TreeListNode singleEvent in nodeSessionEvents.Nodes)
                                    {
                                        csMeetBasicEvent tempSingleEvent = singleEvent.GetValue(0) as csMeetBasicEvent;
                                        if (tempSingleEvent.eventKey.Equals(defaultSession.eventKey) && tempSingleEvent.eventIdInternal == defaultSession.eventIdInternal)
                                        {
                                            // If more than one node matched, the last one found
                                            // becomes the proposal.
                                            singleEvent.Selected = true;
                                            this.nodeProposal = singleEvent;
                                            treeMeetPreview.FocusedNode = singleEvent;
                                        }
                                    }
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
        /// creamos las columnas del listado de las participaciones
        /// </summary>
        private void CreateColumnsProgram()
        {
            // Column 0 carries the domain object and column 2 the node type code, matching the
            // value array in createSingleNodeMeet. Column 1 holds the caption, and the meet name
            // is passed in for it.
            treeMeetPreview.Nodes.Clear();
            treeMeetPreview.Columns.Clear();

            treeMeetPreview.BeginUpdate();

            int columnPosition = 0;
            treeMeetPreview.OptionsBehavior.Editable = false;
            treeMeetPreview.OptionsView.AutoWidth = false;

            string txtTime = Program.MeetManager.TaltaniaMeet.meetName;
            //creamos las columnas del treeswimmers
            csAppManager.addTreeColumn(treeMeetPreview, columnPosition++, string.Empty, true, false, null, 0);
            csAppManager.addTreeColumn(treeMeetPreview, columnPosition++, txtTime, true, true, null, 345);
            csAppManager.addTreeColumn(treeMeetPreview, columnPosition++, string.Empty, true, false, null, 0);

            treeMeetPreview.EndUpdate();

        }

        /// <summary>
        /// creamos las columnas del listado de las participaciones
        /// </summary>
        private void CreateColumnsSwimmers()
        {
            // Column 2 carries the csMeetSwimmerEvent itself; createSwimOff reads it back with
            // GetValue(2).
            treeSwimmers.BeginUpdate();

            int columnPosition = 0;
            treeSwimmers.OptionsBehavior.Editable = false;
            treeSwimmers.OptionsView.AutoWidth = false;

            //creamos las columnas del treeswimmers
            csAppManager.addTreeColumn(treeSwimmers, columnPosition++, Strings.APPLICATION_Swimmer, true, true, null, 215);
            csAppManager.addTreeColumn(treeSwimmers, columnPosition++, Strings.ENTRIES_TreeEntrytime, true, true, null, 61);
            csAppManager.addTreeColumn(treeSwimmers, columnPosition++, string.Empty, false, false, null, 0);

            treeSwimmers.EndUpdate();
        }

        /// <summary>
        /// cargamos las participaciones
        /// </summary>
        private void loadSwimmersList(List<csMeetSwimmerEvent> freeSwimmers)
        {
            // Each swimmer becomes a top-level node. Nothing catches here, so a null list throws
            // to the caller.
            foreach (csMeetSwimmerEvent swimmer in freeSwimmers)
            {
                createSingleNode(swimmer, null);
            }
        }

        /// <summary>
        /// cargamos el programa de la competición
        /// </summary>
        private void loadMeetProgram()
        {
            // Builds Day > Session > {date, Events > event} nodes. An exception stops the build
            // silently, leaving a partial tree.
            try
            {
                //cargamos los días de la competición
                foreach (csMeetDays meetDay in Program.MeetManager.TaltaniaMeet.meetDaysList)
                {

                    // parentNodeDay stays null, so each day is added at root level. The returned
                    // day node is kept in parentNodeSession and becomes the parent of that day's
                    // sessions.
                    TreeListNode parentNodeDay = null;
                    TreeListNode parentNodeSession = null;
                    TreeListNode parentNodeType = null;

                    //insertamos el día
                    parentNodeSession = createSingleNodeMeet(Strings.MEET_PROGRAM_Daytree + meetDay.idDay.ToString(), meetDay, parentNodeDay, csTreeMeetManager.TREE_IMAGE_DAY, csTreeMeetManager.DAY);
                    //cargamos sus sessiones
                    foreach (csMeetSessions sessionDay in meetDay.daySessionList)
                    {
                        TreeListNode parentnode2 = null;
                        parentnode2 = createSingleNodeMeet(Strings.MEET_PROGRAM_Sessiontree + sessionDay.idSession.ToString(), sessionDay, parentNodeSession, csTreeMeetManager.TREE_IMAGE_SESSION, csTreeMeetManager.SESSION);
                        createSingleNodeMeet(sessionDay.dateStart.ToShortDateString(), sessionDay, parentnode2, csTreeMeetManager.TREE_IMAGE_TIME, csTreeMeetManager.SESSION_DATE);
                        parentNodeType = createSingleNodeMeet(Strings.MEET_PROGRAM_Events, sessionDay, parentnode2, csTreeMeetManager.TREE_IMAGE_EVENT, csTreeMeetManager.EVENTS);

                        //recorremos las pruebas
                        foreach (csMeetBasicEvent singleEvent in sessionDay.sessionEventList)
                        {
                            // Caption is "order. name raceType"; for example, order 5 of a FINAL
                            // gives "5. <event name> FINAL".
                            string eventdescription = singleEvent.eventOrder.ToString() + ". " + Program.MeetManager.getEventName(singleEvent.eventKey);
                            eventdescription = eventdescription + " " + singleEvent.raceType;
                            createSingleNodeMeet(eventdescription, singleEvent, parentNodeType, csTreeMeetManager.TREE_IMAGE_SWIMMER, csTreeMeetManager.EVENTSINGLE);
                        }


                    }

                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// función que crear el nodo del programa
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        private TreeListNode createSingleNodeMeet(string caption, object objectGeneral, TreeListNode parentnode, int indexImage, int nodeType)
        {
            try
            {
                // Every append runs its own unbound-load block and expands the whole tree. On
                // failure it shows an error and returns null, and the loaders then pass that null
                // on as the parent of later nodes.
                treeMeetPreview.BeginUnboundLoad();
                TreeListNode rootNode = treeMeetPreview.AppendNode(new object[] { objectGeneral, caption, nodeType }, parentnode);
                rootNode.StateImageIndex = indexImage;
                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();
                return rootNode;
            }
            catch (Exception ex)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// función que crear el nodo del programa
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        private TreeListNode createSingleNode(csMeetSwimmerEvent swimmer, TreeListNode parentnode)
        {
            try
            {
                treeSwimmers.BeginUnboundLoad();
                TreeListNode rootNode = treeSwimmers.AppendNode(new object[] { swimmer.SwimmerEntrySummary, swimmer.SwimmerEntryTime, swimmer }, parentnode);
                // Only the exact string "F" gets the woman icon; any other value gets the man
                // icon. A null gender throws, which leads to the error message and a null return.
                rootNode.StateImageIndex = swimmer.SwimmerEntered.swimmerGender.Equals("F") ? csTreeMeetManager.TREE_IMAGE_WOMAN : csTreeMeetManager.TREE_IMAGE_MAN;
                // Every free swimmer starts selected, so by default all of them go into the
                // swim-off.
                rootNode.Selected = true;
                treeSwimmers.ExpandAll();
                treeSwimmers.EndUnboundLoad();
                treeSwimmers.Refresh();
                return rootNode;
            }
            catch (Exception ex)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// determinar la fase actual del swin off
        /// </summary>
        /// <param name="nextPhase"></param>
        /// <returns></returns>
        private bool getNextPhase(ref csMeetBasicEvent nextPhase, ref int numberEvent)
        {
            // Finds the round after eventSwimOFF. A PRELIM event looks for "SEMIS" first and falls
            // back to nextEventRaceType. A SEMIS event looks for "FINAL". Any other race type
            // leaves result false. numberEvent is later compared with the running event count over
            // the whole program.
            try
            {
                bool result = false;

                if (eventSwimOFF.raceType.StartsWith("PRELIM"))
                {

                    result = Program.MeetManager.searchForFastEventSwimOFF(eventSwimOFF, "SEMIS", ref nextPhase, ref numberEvent);
                    if (!result)
                    {
                        result = Program.MeetManager.searchForFastEventSwimOFF(eventSwimOFF, nextEventRaceType, ref nextPhase, ref numberEvent);
                        if (!result)
                        {
                            return false;
                        }
                    }
                }
                if (eventSwimOFF.raceType.StartsWith("SEMIS"))
                {
                    result = Program.MeetManager.searchForFastEventSwimOFF(eventSwimOFF, "FINAL", ref nextPhase, ref numberEvent);
                    if (!result)
                    {
                        return false;
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// crear el swim off en la prueba y establecer la nueva participación a nadar
        /// </summary>
        private void createSwimOff()
        {
            int numberSelected = 0;
            //candidatoa la sesión
            TreeListNode nodeProgramSelected = null;

            //listado de participaciones
            List<csMeetSwimmerEvent> newEntriesSwimOFF = new List<csMeetSwimmerEvent>();

            /* Algoritmo para determinas la nueva prueba */
            int numberEventOld = 0; //posición de la prueba antes del swimOff
            int numberEventNew = 0; //posición de la prueba de swimOff
            int totalevents = 0;
            int totalEventsSession = 0;
            int indexDestination = 0;

            csMeetBasicEvent nextRace = new csMeetBasicEvent();
            int numberNextRace = 0;
            // The next round is resolved first, so a failure returns before anything is read or
            // changed.
            if (!getNextPhase(ref nextRace, ref numberNextRace))
            {
                csAppManager.Show(Strings.SWIM_OFF_ErrorNotfound, Strings.SWIM_OFF_Title);
                return;
            }


            //obtenemos el número de nadadores
            foreach (TreeListNode singleswimmer in treeSwimmers.Nodes)
            {
                // Collects the swimmers from the selected rows of the swimmer tree.
                if (singleswimmer.Selected)
                {
                    numberSelected++;
                    csMeetSwimmerEvent swimmer = singleswimmer.GetValue(2) as csMeetSwimmerEvent;
                    newEntriesSwimOFF.Add(swimmer);
                }
            }

            // A swim-off needs at least two swimmers; the count is checked before the program tree
            // is walked.
            if (numberSelected < 2)
            {
                csAppManager.Show(Strings.SWIM_OFF_ErrorNumberSwimmers, Strings.SWIM_OFF_Title);
                return;
            }

            //obtenemos la sesión seleccionada
            foreach (TreeListNode singleProgram in treeMeetPreview.Nodes)
            {
                if (singleProgram.Selected)
                {
                    csAppManager.Show(Strings.SWIM_OFF_ErrorNode, Strings.SWIM_OFF_Title);
                    return;
                }
                foreach (TreeListNode singleProgram2 in singleProgram.Nodes)
                {
                    if (singleProgram2.Selected)
                    {
                        csAppManager.Show(Strings.SWIM_OFF_ErrorNode, Strings.SWIM_OFF_Title);
                        return;
                    }
                    foreach (TreeListNode singleProgram3 in singleProgram2.Nodes)
                    {
                        if (singleProgram3.Selected)
                        {
                            csAppManager.Show(Strings.SWIM_OFF_ErrorNode, Strings.SWIM_OFF_Title);
                            return;
                        }

                        if (int.Parse(singleProgram3.GetValue(2).ToString()) == csTreeMeetManager.EVENTS)
                        {
                            // The per-session counter resets at each Events node while totalevents
                            // keeps running. Example: session 1 has 4 events and session 2 has 3.
                            // Choosing the 2nd event of session 2 gives numberEventOld 6 and
                            // indexDestination 2.
                            totalEventsSession = 0;
                            foreach (TreeListNode singleevent in singleProgram3.Nodes)
                            {
                                csMeetBasicEvent @event = singleevent.GetValue(0) as csMeetBasicEvent;
                                totalevents++;
                                totalEventsSession++;
                                if (@event.eventKey.Equals(eventSwimOFF.eventKey) && @event.eventIdInternal == eventSwimOFF.eventIdInternal)
                                {
                                    numberEventNew = totalevents;
                                }

                                // If several event nodes are selected, the last one in tree order
                                // sets numberEventOld, indexDestination and nodeProgramSelected.
                                if (singleevent.Selected)
                                {
                                    numberEventOld = totalevents;
                                    indexDestination = totalEventsSession;
                                    // Placing the swim-off right at the event it settles needs the
                                    // user's confirmation; answering No cancels.
                                    if (@event.eventKey.Equals(eventSwimOFF.eventKey) && @event.eventIdInternal == eventSwimOFF.eventIdInternal)
                                    {
                                        if (csAppManager.Show(Strings.SWIM_OFF_ErrorEvent, Strings.SWIM_OFF_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                                        {
                                            return;
                                        }
                                    }

                                    nodeProgramSelected = singleevent;
                                }
                            }
                        }
                    }
                }
            }

            // The swim-off cannot come before the event it settles. Example: the event is at 7 and
            // the chosen slot is at 5, so 7 > 5 and an error is shown. Choosing the event itself
            // gives equal positions and passes.
            if (numberEventNew > numberEventOld && nodeProgramSelected != null)
            {
                csAppManager.Show(Strings.SWIM_OFF_ErrorEvent2, Strings.SWIM_OFF_Title);
                return;
            }

            // The swim-off has to be swum before the next round (a proposal that goes before an
            // event may be the next round itself). If no event was chosen, numberEventOld is 0 and
            // the form stays open with no message.
            if (numberNextRace <= numberEventOld - (nodeProgramSelected == this.nodeProposal && beforeInsert ? 1 : 0))
            {
                // Example: the next round is at 9. Choosing event 8 passes. Choosing 9 fails,
                // unless 9 is the proposal with beforeInsert, where 9 - 1 = 8 < 9 passes.
                csAppManager.Show(Strings.SWIM_OFF_ErrorEvent3, Strings.SWIM_OFF_Title);
                return;
            }

            //insertamos en el programa la nueva participación
            if (nodeProgramSelected != null)
            {
                // Both the Events node and its parent session node carry the same csMeetSessions
                // in column 0.
                csMeetSessions sessionSelected = nodeProgramSelected.ParentNode.ParentNode.GetValue(0) as csMeetSessions;
                //generamos el swimOFF
                this.newSwimOFF = (csMeetBasicEvent)this.eventSwimOFF.Clone();

                // A second, separate clone of the event being settled is attached as
                // InternalSwimOff.
                csMeetBasicEvent internalCloned = (csMeetBasicEvent)this.eventSwimOFF.Clone();

                // The swim-off holds only the selected swimmers, not the original entries. The clone
                // is shallow, so it gets its own lists: seeding clears the heats of the event seeded.
                this.newSwimOFF.entryList = new List<csMeetSwimmerEvent>();
                this.newSwimOFF.HeatsList = new List<csMeetHeats>();
                this.newSwimOFF.InternalSwimOff = internalCloned;

                foreach (csMeetSwimmerEvent singleSwimmer in newEntriesSwimOFF)
                {
                    this.newSwimOFF.entryList.Add(singleSwimmer);
                }

                //asignación de calle para primera phase
                csStartListManager.setOrderLanes(Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1);

                //Algoritmo para la obtención de la nueva prueba
                this.newSwimOFF.raceType = "SWIM OFF";
                this.newSwimOFF.eventIdInternal = Program.MeetManager.getIdInternalEvent();



                // Keeping the proposal inserts at index indexDestination - 1 when beforeInsert is
                // set, or appends at the end of the session. Example: the proposal is 3rd, so
                // insert at index 2; the swim-off becomes 3rd and the proposal moves to 4th.
                if (nodeProgramSelected == this.nodeProposal)
                {
                    //insertar el swim off proposo en la sesión seleccionada, antes de la prueba propuesta si beforeInsert
                    sessionSelected.sessionEventList.Insert(beforeInsert ? indexDestination - 1 : sessionSelected.sessionEventList.Count, this.newSwimOFF);

                }
                else
                {
                    // Copies the session list and adds the swim-off right after the chosen event.
                    // Example: [A,B,C] with indexDestination 2 gives [A,B,S,C]. The old list is
                    // cleared before the new one replaces it.
                    List<csMeetBasicEvent> newEventList = new List<csMeetBasicEvent>();
                    int position = 0;
                    foreach (csMeetBasicEvent singleevent in sessionSelected.sessionEventList)
                    {
                        position++;
                        newEventList.Add(singleevent);
                        if (position == indexDestination)
                        {
                            newEventList.Add(this.newSwimOFF);
                        }
                    }
                    sessionSelected.sessionEventList.Clear();
                    sessionSelected.sessionEventList = newEventList;

                    // The event node's great-grandparent is the day node, whose column 0 holds the
                    // csMeetDays.
                    this.daySwimOff = nodeProgramSelected.ParentNode.ParentNode.ParentNode.GetValue(0) as csMeetDays;
                    this.eventBeforeSwimOff = nodeProgramSelected.GetValue(0) as csMeetBasicEvent;
                    this.sessionSwimOff = sessionSelected;
                }

                this.newSwimOFF.NextRoundRace = this.nextEventRaceType;

                //proceso de seeding del nuevo swimoff
                csStartListManager.seedEvent(this.newSwimOFF, 0);

                this.okGenerated = true;
                // The form is hidden rather than disposed, so the caller can still read newSwimOFF
                // and the other public results.
                this.Hide();

            }
        }

        /// <summary>
        /// realizamos el recuento de los nadadores seleccionados
        /// </summary>
        private void checkSelected()
        {
            // Replaces the status strip's items with one button showing the selected-swimmer
            // count. It is called from the swimmer tree's cell-style handler, so it recounts on
            // each cell styled.
            int counterSelecteds = 0;
            foreach (TreeListNode singleSwimmer in treeSwimmers.Nodes)
            {
                if (singleSwimmer.Selected)
                {
                    counterSelecteds++;
                }
            }
            var titleSwimmerSelected = new ToolStripDropDownButton();
            string titleSwimmer = Strings.SWIM_OFF_NumerSelected + counterSelecteds.ToString();
            titleSwimmerSelected.Text = titleSwimmer;
            swimOffStat.Items.Clear();
            swimOffStat.Items.Add(titleSwimmerSelected);
        }

        /// <summary>
        /// estilo de los nodos de la competición
        /// </summary>
        private void treeMeetPreview_NodeCellStyle_1(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Selected program nodes get appearance 3; the rest take the swim-off node style.
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance, false);
                }
                else
                {
                    csDesignManager.applyTreeMeetNodeStyleSwimOFF(e);
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void treeSwimmers_NodeCellStyle_1(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Recounting here keeps the status count in step as selection changes repaint the
                // tree.
                checkSelected();
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance, false);
                }

            }
            catch (Exception ex)
            {
            }
        }


        #region teclado
        /// <summary>
        /// teclas rápidas
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {

                // Escape hides the form without disposing it, unlike Cancel. A caught exception
                // returns true, so the key is treated as handled.
                if (keyData == (Keys.Escape))
                {
                    this.Hide();
                    return true;
                }


                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                return true;
            }
        }
        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            createSwimOff();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel disposes the form.
            this.Dispose();
        }

        /// <summary>
        /// estilo de la cabecera del gvMeet
        /// </summary>
        private void treeMeetPreview_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }
        private void treeSwimmers_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        /// <summary>
        /// obligar a pintar el label
        /// </summary>
        private void labelEvent_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the title group on each paint through the shared group styling.
            csDesignManager.applyGroupAppearance(e, this.labelEvent);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers: cell style and header drawing for
        /// both trees, the button clicks and the title paint. The image collection is shared by
        /// both trees' state icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSwimOff));
            this.groupEvents = new DevExpress.XtraEditors.GroupControl();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.labelDefault2 = new DevExpress.XtraEditors.LabelControl();
            this.labelDefault1 = new DevExpress.XtraEditors.LabelControl();
            this.groupSwimmers = new DevExpress.XtraEditors.GroupControl();
            this.swimOffStat = new System.Windows.Forms.StatusStrip();
            this.treeSwimmers = new DevExpress.XtraTreeList.TreeList();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelEvent = new DevExpress.XtraEditors.GroupControl();
            this.miniToolStrip = new System.Windows.Forms.StatusStrip();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).BeginInit();
            this.groupEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmers)).BeginInit();
            this.groupSwimmers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSwimmers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupEvents
            // 
            this.groupEvents.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEvents.AppearanceCaption.Options.UseFont = true;
            this.groupEvents.Controls.Add(this.treeMeetPreview);
            this.groupEvents.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupEvents.Location = new System.Drawing.Point(12, 33);
            this.groupEvents.Name = "groupEvents";
            this.groupEvents.Size = new System.Drawing.Size(402, 561);
            this.groupEvents.TabIndex = 54;
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeMeetPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMeetPreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Location = new System.Drawing.Point(0, 23);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.Size = new System.Drawing.Size(402, 538);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 12;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle_1);
            this.treeMeetPreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeMeetPreview_CustomDrawColumnHeader);
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "16x16_calendar blue.png");
            this.imageTree.Images.SetKeyName(1, "16x16_time blue.png");
            this.imageTree.Images.SetKeyName(2, "16x16_event blue.png");
            this.imageTree.Images.SetKeyName(3, "16x16_heat blue.png");
            this.imageTree.Images.SetKeyName(4, "16x16_relay blue.png");
            this.imageTree.Images.SetKeyName(5, "16x16_session blue.png");
            this.imageTree.Images.SetKeyName(6, "16x16_calendar blue.png");
            this.imageTree.Images.SetKeyName(7, "16x16_club blue.png");
            this.imageTree.Images.SetKeyName(8, "apply_32x32.png");
            this.imageTree.Images.SetKeyName(9, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(10, "16x16_r yellow copy.png");
            this.imageTree.Images.SetKeyName(11, "16x16_male blue.png");
            this.imageTree.Images.SetKeyName(12, "16x16_female blue.png");
            this.imageTree.Images.SetKeyName(13, "award.png");
            this.imageTree.Images.SetKeyName(14, "gold-medal.png");
            this.imageTree.Images.SetKeyName(15, "16x16_run heat blue.png");
            this.imageTree.Images.SetKeyName(16, "copy_32x32.png");
            this.imageTree.Images.SetKeyName(17, "additem_32x32.png");
            this.imageTree.Images.SetKeyName(18, "STARTLIST_dropdown_replace_swimmer.png");
            this.imageTree.Images.SetKeyName(19, "STARTLIST_dropdown_move_swimmer_to_heat.png");
            this.imageTree.Images.SetKeyName(20, "STARTLIST_dropdown_replace_swimmer.png");
            this.imageTree.Images.SetKeyName(21, "STARTLIST_dropdown_move_swimmer.png");
            this.imageTree.Images.SetKeyName(22, "16x16_swimmer blue.png");
            this.imageTree.Images.SetKeyName(23, "warning_32x32.png");
            this.imageTree.Images.SetKeyName(24, "16x16_club blue.png");
            this.imageTree.Images.SetKeyName(25, "convert_32x32.png");
            this.imageTree.Images.SetKeyName(26, "exclamation-mark.png");
            this.imageTree.Images.SetKeyName(27, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(28, "couple.png");
            this.imageTree.Images.SetKeyName(29, "moveup_32x32.png");
            this.imageTree.Images.SetKeyName(30, "movedown_32x32.png");
            this.imageTree.Images.SetKeyName(31, "16x16_run heat green.png");
            this.imageTree.Images.SetKeyName(32, "16x16_run heat yellow.png");
            this.imageTree.Images.SetKeyName(33, "16x16_run heat yellow.png");
            this.imageTree.Images.SetKeyName(34, "editcontact_32x32.png");
            this.imageTree.Images.SetKeyName(35, "16x16-medal-oro.png");
            this.imageTree.Images.SetKeyName(36, "16x16-medal-plata.png");
            this.imageTree.Images.SetKeyName(37, "16x16-medal-bronce.png");
            this.imageTree.Images.SetKeyName(38, "16x16_q blue.png");
            this.imageTree.Images.SetKeyName(39, "16x16_r yellow copy.png");
            this.imageTree.Images.SetKeyName(40, "ban.png");
            this.imageTree.Images.SetKeyName(41, "16x16_r blue.png");
            this.imageTree.Images.SetKeyName(42, "about_32x32.png");
            this.imageTree.Images.SetKeyName(43, "sands-of-time.png");
            this.imageTree.Images.SetKeyName(44, "print (3).png");
            this.imageTree.Images.SetKeyName(45, "time.png");
            this.imageTree.Images.SetKeyName(46, "16x16_heat blue.png");
            this.imageTree.Images.SetKeyName(47, "export.png");
            this.imageTree.Images.SetKeyName(48, "export (1).png");
            this.imageTree.Images.SetKeyName(49, "a-verd.png");
            this.imageTree.Images.SetKeyName(50, "b-blau.png");
            this.imageTree.Images.SetKeyName(51, "c-groc.png");
            this.imageTree.Images.SetKeyName(52, "d-roig.png");
            this.imageTree.Images.SetKeyName(53, "bolocalization_32x32.png");
            this.imageTree.Images.SetKeyName(54, "status_32x32.png");
            this.imageTree.Images.SetKeyName(55, "world.png");
            this.imageTree.Images.SetKeyName(56, "timer (7).png");
            this.imageTree.Images.SetKeyName(57, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(58, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(59, "16x16_male yellow.png");
            this.imageTree.Images.SetKeyName(60, "16x16_female yellow.png");
            this.imageTree.Images.SetKeyName(61, "16x16_relay yellow.png");
            this.imageTree.Images.SetKeyName(62, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(63, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(64, "16x16_event blue.png");
            this.imageTree.Images.SetKeyName(65, "16x16_event red.png");
            this.imageTree.Images.SetKeyName(66, "16x16_male green.png");
            this.imageTree.Images.SetKeyName(67, "16x16_female green.png");
            this.imageTree.Images.SetKeyName(68, "16x16_relay green.png");
            this.imageTree.Images.SetKeyName(69, "16x16_male red.png");
            this.imageTree.Images.SetKeyName(70, "16x16_female red.png");
            this.imageTree.Images.SetKeyName(71, "16x16_relay red.png");
            this.imageTree.Images.SetKeyName(72, "STARTLIST_dropdown_heat.png");
            this.imageTree.Images.SetKeyName(73, "16x16_swimmer green.png");
            this.imageTree.Images.SetKeyName(74, "16x16_swimmer yellow.png");
            this.imageTree.Images.SetKeyName(75, "16x16_time blue.png");
            this.imageTree.Images.SetKeyName(76, "16x16_time green.png");
            this.imageTree.Images.SetKeyName(77, "16x16_time red.png");
            this.imageTree.Images.SetKeyName(78, "16x16_time yellow.png");
            this.imageTree.Images.SetKeyName(79, "16x16-starcrono-blau.png");
            this.imageTree.Images.SetKeyName(80, "16x16-starcrono-verd.png");
            this.imageTree.Images.SetKeyName(81, "16x16-starcrono-groc.png");
            this.imageTree.Images.SetKeyName(82, "16x16_q green.png");
            this.imageTree.Images.SetKeyName(83, "16x16_q yellow.png");
            this.imageTree.Images.SetKeyName(84, "16x16_q blue.png");
            this.imageTree.Images.SetKeyName(85, "16x16_q red.png");
            // 
            // labelDefault2
            // 
            this.labelDefault2.Location = new System.Drawing.Point(440, 349);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(299, 13);
            this.labelDefault2.TabIndex = 14;
            this.labelDefault2.Text = "Select another one if you want to change the default proposal";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Location = new System.Drawing.Point(441, 313);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(313, 13);
            this.labelDefault1.TabIndex = 13;
            this.labelDefault1.Text = "Find selected the default session and event to place the swim off";
            // 
            // groupSwimmers
            // 
            this.groupSwimmers.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSwimmers.AppearanceCaption.Options.UseFont = true;
            this.groupSwimmers.Controls.Add(this.swimOffStat);
            this.groupSwimmers.Controls.Add(this.treeSwimmers);
            this.groupSwimmers.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupSwimmers.Location = new System.Drawing.Point(421, 33);
            this.groupSwimmers.Name = "groupSwimmers";
            this.groupSwimmers.Size = new System.Drawing.Size(346, 232);
            this.groupSwimmers.TabIndex = 55;
            // 
            // swimOffStat
            // 
            this.swimOffStat.Location = new System.Drawing.Point(0, 210);
            this.swimOffStat.Name = "swimOffStat";
            this.swimOffStat.Size = new System.Drawing.Size(346, 22);
            this.swimOffStat.TabIndex = 61;
            this.swimOffStat.Text = "statusStrip1";
            // 
            // treeSwimmers
            // 
            this.treeSwimmers.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeSwimmers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSwimmers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeSwimmers.Location = new System.Drawing.Point(0, 23);
            this.treeSwimmers.Name = "treeSwimmers";
            this.treeSwimmers.OptionsBehavior.Editable = false;
            this.treeSwimmers.OptionsSelection.MultiSelect = true;
            this.treeSwimmers.Size = new System.Drawing.Size(346, 209);
            this.treeSwimmers.StateImageList = this.imageTree;
            this.treeSwimmers.TabIndex = 60;
            this.treeSwimmers.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeSwimmers_NodeCellStyle_1);
            this.treeSwimmers.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeSwimmers_CustomDrawColumnHeader);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(686, 564);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 61;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(599, 564);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 60;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelEvent
            // 
            this.labelEvent.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEvent.AppearanceCaption.Options.UseFont = true;
            this.labelEvent.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelEvent.Location = new System.Drawing.Point(12, 6);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(755, 21);
            this.labelEvent.TabIndex = 86;
            this.labelEvent.Text = "Main settings";
            this.labelEvent.Paint += new System.Windows.Forms.PaintEventHandler(this.labelEvent_Paint);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "Selección de nuevo elemento";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Location = new System.Drawing.Point(1, 1);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(202, 22);
            this.miniToolStrip.TabIndex = 61;
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineColor = System.Drawing.Color.FromArgb(215, 11, 82);
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new System.Drawing.Point(417, 301);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(23, 84);
            this.separatorControl1.TabIndex = 87;
            // 
            // frmSwimOff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 606);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.labelEvent);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupSwimmers);
            this.Controls.Add(this.groupEvents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSwimOff.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSwimOff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Swim Off";
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).EndInit();
            this.groupEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmers)).EndInit();
            this.groupSwimmers.ResumeLayout(false);
            this.groupSwimmers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSwimmers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
