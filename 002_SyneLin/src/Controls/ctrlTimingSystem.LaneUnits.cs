/*
 * Connects the lane-unit timing board to this control's buttons, trees and status bars. Every
 * action reads and writes the shared response object from
 * csRaceControlManager.getdeviceConnected().responseCU, which holds the mode flags, the port name,
 * the IDs sent and received and the mapping state in ActionsMDTID. Mapping runs in stages:
 * addnewLaneMapping sets the flags and sends "RESET_>", the board's replies drive
 * ProcessMTIDMessagesOK and ProcessMTIDLaneUnits, and the save or stop handlers clear the state
 * and send "RESET_>" again. RP state queries set IDLaneSent before sending, and the receive
 * handlers compare it with IDLaneReceived before they update the grids.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.Timing;
using DevExpress.Utils.Menu;
using System.Timers;
using SyneLin.ViewModel;
using DevExpress.XtraTreeList;
using SyneLin.TranslateResources;
using SyneLin.DataModel;
using SyneLin.AppActions.Meet;
using SyneLin.Controls;

namespace SyneLin.Controls
{
    /// <summary>
    /// Clase que implementa la comunicación con los puertos de la placa Laneunit.
    /// </summary>
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, csDeviceInterface
    {
        private void btnClosePort_Click(object sender, EventArgs e)
        {
            // The button only delegates, so the same confirmation and reset path applies wherever
            // a disconnect is started.
            disconnectTimingSystem();
        }
        /// <summary>
        /// Método para realizar la desconexión de la Laneunit.
        /// </summary>
        private void disconnectTimingSystem()
        {
            try
            {
                // The user must confirm first; answering No leaves the port and all UI state
                // untouched.
                if (csAppManager.Show(
                    Strings.TIMING_StopSystemQuestion + "\n" +
                    Strings.RECORDS_DeleteListMsg2, Strings.APPLICATION_TaltaniaMeet,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The UI is switched to its disconnected state only when endCommunication
                    // returns false; any other result leaves the buttons and status as they were.
                    if (csRaceControlManager.getdeviceConnected().endCommunication() == false)
                    {
                        // The status bar is marked as not connected, using the port name still
                        // stored on the response object.
                        csLaneUnitsManager.setStatusConn(statusConnection, false,
                                csRaceControlManager.getdeviceConnected().responseCU.PortName, "");

                        // The buttons are refreshed after the status change, then set back to
                        // their initial layout, and the battery display is cleared.
                        setButtonsState();
                        setInitButtonsSystem(true, false);
                        setBatteryNull(false);
                    }
                }
            }
            catch (Exception Exc)
            {
            }
        }

        /// <summary>
        /// Syncs the UI with the real port state. Nothing changes while the port is open, and the
        /// control is reset to its disconnected layout when the port is closed.
        /// </summary>
        private void checkInitialConnection()
        {
            try
            {
                // isTimingPortOpen is asked directly, so a port that closed outside this control
                // is also detected here.
                if (csRaceControlManager.getdeviceConnected().isTimingPortOpen() == false)
                {
                    csLaneUnitsManager.setStatusConn(statusConnection, false,
                        csRaceControlManager.getdeviceConnected().responseCU.PortName, "");

                    setButtonsState();
                    setInitButtonsSystem(true, false);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Método que procesa las respuestas de la placa.
        /// </summary>
        /// <param name="msg"></param>
        void csDeviceInterface.ReceiveMessageHEXData(string msg)
        {
            // The message text is ignored. Each call only marshals setOKCommands onto the UI
            // thread with Invoke, because board data can arrive on a thread that must not touch
            // the controls.
            try
            {
                Invoke(new Action(setOKCommands));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Switches the board to the port picked in the list, but only when the selected text is
        /// not empty.
        /// </summary>
        private void listPorts_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(listPorts.SelectedText) == false)
                {
                    // The current communication is ended before PortName is replaced, so the old
                    // port is released before InitTimingSystem opens the new one.
                    csRaceControlManager.getdeviceConnected().endCommunication();
                    csRaceControlManager.getdeviceConnected().responseCU.PortName = listPorts.SelectedText;
                    InitTimingSystem();
                }
            }
            catch (Exception)
            {
            }
        }
  

        /// <summary>
        /// Prepares a race on the board. It copies the running heat, shows the waiting status,
        /// enables the race group and then starts the protocol-specific sequence.
        /// </summary>
        private void initRaceSystem(bool modeCheck)
        {
            try
            {
                // A Clone() of runningHeat is stored instead of the control's own reference, so
                // the board side works on its own heat object.
                csRaceControlManager.getdeviceConnected().responseCU.RunningHeat = (csMeetHeats)runningHeat.Clone(); 
                // The WAIT_START status is shown only outside test mode, so test runs do not
                // display the race-waiting state.
                if (csRaceControlManager.getdeviceConnected().responseCU.ModeTest == false)
                {
                    setStatusRace("WAIT_START", "");
                }

                initRaceControlGroup(true);
                // Only "8H" and "SWIM3" start a race sequence. Any other ProtocolSwim value leaves
                // only the race control group enabled.
                switch (csRaceControlManager.getdeviceConnected().responseCU.ProtocolSwim)
                {
                    case "8H":
                        initRaceSwim8H(modeCheck);
                        break;

                    case "SWIM3":
                        initRaceSwim3(modeCheck);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnInitRace_Click(object sender, EventArgs e)
        {
            try
            {
                // checkTimingConnection receives the status bar, and nothing is started unless it
                // reports a live connection.
                if (csRaceControlManager.checkTimingConnection(statusConnection) == true)
                {
                    // ModeTest is cleared before initRaceSystem reads it, so a real race always
                    // shows WAIT_START even if a test ran earlier.
                    csRaceControlManager.getdeviceConnected().responseCU.ModeTest = false;
                    initRaceSystem(false);
                }
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Only edits to the column with absolute index 2 are validated. Edits in other columns
        /// pass through without checking lane assignments.
        /// </summary>
        private void treeLaneUnits_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.AbsoluteIndex == 2)
                {
                    csLaneUnitsManager.validateLaneUnitsAssignments(treeLaneUnits, e);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Método para colorear el lado seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeLaneUnits_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Styling is fully delegated, and the turn tree uses the same call with the same true
            // flag.
            csLaneUnitsManager.nodeCellStyle(e, true);
        }

        private void radioGroupPads_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the side layout from the pad choice, the tab control, both trees and the
            // advanced check box every time the selection changes.
            csLaneUnitsManager.setSidesSettings(radioGroupPads, tabLanesUnits, treeLaneUnits, treeTurnSide, checkAdvanced.Checked);
        }

        private void treeLaneUnits_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // false selects the start-side handlers. treeTurnSide_PopupMenuShowing builds the
                // same menu with true.
                lanesPopupMenu(sender, e, false);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Menú contextual para identificar y eliminar las placas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="isTurn"></param>
        private void lanesPopupMenu(object sender, PopupMenuShowingEventArgs e, bool isTurn)
        {
            try
            {
                // The click point is hit-tested to find the node under the pointer.
                var hi = (sender as TreeList).CalcHitInfo(e.Point);
                TreeListNode node = null;

                node = hi.Node;

                // With no node under the pointer the method returns before clearing the menu, so
                // the tree's default items stay in place.
                if (node is null)
                {
                    return;
                }

                ((DXSubMenuItem)e.Menu).Items.Clear();
                //Creates the handlers with parameter.
                if (isTurn == false)
                {
                    // Each item carries the clicked node in Tag, because the shared handlers read
                    // the node back from the sender's Tag instead of the tree's focused node.
                    DXMenuItem addDeleteLane = new DXMenuItem(Strings.TIMING_DeleteLane,
                    new EventHandler(deleteLaneAssignmentStart))
                    { Tag = node };

                    // Image indices 2, 7, 1 and 0 are used for delete, mapping, reset and detect,
                    // and both branches use the same indices.
                    addDeleteLane.Image = imageList.Images[2];
                    ((DXSubMenuItem)e.Menu).Items.Add(addDeleteLane);

                    // Both branches add four items in the same order: delete, add mapping, reset
                    // sensors, detect sensors. Only the handler bound to each item differs between
                    // start and turn.
                    DXMenuItem addNewMapping = new DXMenuItem(Strings.TIMING_AddMapping,
                        new EventHandler(addnewLaneMappingStart))
                    { Tag = node };
                    addNewMapping.Image = imageList.Images[7];
                    ((DXSubMenuItem)e.Menu).Items.Add(addNewMapping);

                    DXMenuItem addResetLane = new DXMenuItem(Strings.TIMING_ResetSensors,
                                new EventHandler(resetStartSensors)){ Tag = node };
                    addResetLane.Image = imageList.Images[1];
                    ((DXMenuItem)e.Menu).BeginGroup = true;
                    ((DXSubMenuItem)e.Menu).Items.Add(addResetLane);

                    DXMenuItem addDetectLane = new DXMenuItem(Strings.TIMING_DetectSensors,
                            new EventHandler(detectStartSensors)){ Tag = node };
                    addDetectLane.Image = imageList.Images[0];
                    ((DXSubMenuItem)e.Menu).Items.Add(addDetectLane);
                }
                else
                {
                    // Turn-side variant: the handlers are the same as above, but each one targets
                    // treeTurnSide or the turn-side flags.
                    DXMenuItem addDeleteLane = new DXMenuItem(Strings.TIMING_DeleteLane,
                            new EventHandler(deleteLaneAssignmentTurn)){ Tag = node };
                    addDeleteLane.Image = imageList.Images[2];
                    ((DXSubMenuItem)e.Menu).Items.Add(addDeleteLane);

                    DXMenuItem addNewMapping = new DXMenuItem(Strings.TIMING_AddMapping,
                            new EventHandler(addnewLaneMappingTurn)){ Tag = node };
                    addNewMapping.Image = imageList.Images[7];
                    ((DXSubMenuItem)e.Menu).Items.Add(addNewMapping);

                    DXMenuItem addResetLane = new DXMenuItem(Strings.TIMING_ResetSensors,
                                new EventHandler(resetTurnSensors)){ Tag = node };
                    addResetLane.Image = imageList.Images[1];
                    ((DXMenuItem)e.Menu).BeginGroup = true;
                    ((DXSubMenuItem)e.Menu).Items.Add(addResetLane);

                    DXMenuItem addDetectLane = new DXMenuItem(Strings.TIMING_DetectSensors,
                            new EventHandler(detectTurnSensors)){ Tag = node };
                    addDetectLane.Image = imageList.Images[0];
                    ((DXSubMenuItem)e.Menu).Items.Add(addDetectLane);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts mapping for the turn side. addnewLaneMappingStart is the start-side counterpart.
        /// </summary>
        private void addnewLaneMappingTurn(object sender, EventArgs e)
        {
            addnewLaneMapping(true);
        }

        private void addnewLaneMappingStart(object sender, EventArgs e)
        {
            addnewLaneMapping(false);
        }

        /// <summary>
        /// Arms the board for ID mapping. It clears old replies, sets ModeIDLU and a fresh
        /// ActionsMDTID, turns off the other modes and sends "RESET_&gt;". ProcessMTIDMessagesOK
        /// then handles the reply.
        /// </summary>
        private void addnewLaneMapping(bool isTurn, bool checkTab = false)
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) == true)
                {
                    // The WAIT_MAP status is shown before anything is sent, so the user sees that
                    // a reply is pending.
                    setLaneUnitStatusBar("WAIT_MAP");

                    // Earlier replies are cleared first, so flags from a previous exchange cannot
                    // be read as answers to this reset.
                    csRaceControlManager.getdeviceConnected().initializeResponseCU();

                    csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = true;
                    // Example: isTurn true gives StartSide "END" and TurnSide "BEGIN". isTurn
                    // false gives "BEGIN" and "END".
                    csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID = new csActionsMTID
                    {
                        InitAction = true,
                        StartSide = isTurn == true ? "END" : "BEGIN",
                        TurnSide = isTurn == true ? "BEGIN" : "END"
                    };

                    // With checkTab set, the tab the user is viewing overrides isTurn: tab index 1
                    // (turn) gives "END"/"BEGIN" and any other tab gives "BEGIN"/"END". Otherwise
                    // the tab is moved to match isTurn.
                    if (checkTab)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.StartSide
                            = tabLanesUnits.SelectedTabPageIndex == 1 ? "END" : "BEGIN";

                        csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.TurnSide =
                            tabLanesUnits.SelectedTabPageIndex == 1 ? "BEGIN" : "END";
                    }
                    else
                    {
                        tabLanesUnits.SelectedTabPageIndex = isTurn == true ? 1 : 0;
                    }

                    // Only ID mapping stays active. Race, button-check, broadcast and test modes
                    // are all switched off so the receive handlers do not take mapping replies for
                    // other flows.
                    csRaceControlManager.getdeviceConnected().responseCU.ModeInitRace = false;
                    csRaceControlManager.getdeviceConnected().responseCU.ModeCheckPressButtons = false;
                    csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = false;
                    csRaceControlManager.getdeviceConnected().responseCU.ModeTest = false;
                    // Two-sided mapping applies only when the meet's touchpad setting is exactly
                    // "TWO_SIDES".
                    csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.IsTwoSides =
                        Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("TWO_SIDES") ? true : false;

                    // Stop is enabled before the reset is sent, so mapping can be cancelled while
                    // the board is answering.
                    btnStopLU.Enabled = true;
                    csRaceControlManager.getdeviceConnected().sendCommand("RESET_>");
                }
            }
            catch (Exception)
            {
            }
        }


        private void detectStartSensors(object sender, EventArgs e)
        {
            // Both detection handlers call checkLaneUnits8hForSwim3 with false.
            checkLaneUnits8hForSwim3(false);
        }

        private void detectTurnSensors(object sender, EventArgs e)
        {
            checkLaneUnits8hForSwim3(false);
        }

        private void resetStartSensors(object sender, EventArgs e)
        {
            resetLanesSensors(false, sender, e);
        }

        private void resetTurnSensors(object sender, EventArgs e)
        {
            resetLanesSensors(true, sender, e);
        }

        /// <summary>
        /// Resets the sensors of the lane unit stored in the menu item's Tag, then saves the
        /// settings. A missing node ends the method with no change.
        /// </summary>
        private void resetLanesSensors(bool isTurn, object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeAssignment = (sender as DXMenuItem).Tag as TreeListNode;

                if (nodeAssignment is null)
                {
                    return;
                }

                // isTurn tells resetLaneSensor which side's sensor to reset.
                csLaneUnitsManager.resetLaneSensor(nodeAssignment, isTurn);

                // The settings are saved right after the reset, so the stored configuration
                // matches the grid.
                saveLaneUnitsSettings(false);
            }
            catch (Exception)
            {
            }
        }

        private void treeTurnSide_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                lanesPopupMenu(sender, e, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes a turn-side unit from the manager and from treeTurnSide, then redraws the pool
        /// picture.
        /// </summary>
        private void deleteLaneAssignmentTurn(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeAssignment = (sender as DXMenuItem).Tag as TreeListNode;

                if (nodeAssignment is null)
                {
                    return;
                }
                // The manager is updated before the node is deleted, because the node is still
                // needed as the argument here.
                csLaneUnitsManager.deleteLaneUnit(nodeAssignment);
                treeTurnSide.DeleteNode(nodeAssignment);
                ctrlPoolPicture.loadPool(true, false, false);
                ctrlPoolPicture.loadPool(true, false, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Start-side counterpart of deleteLaneAssignmentTurn. It removes the node from
        /// treeLaneUnits instead.
        /// </summary>
        private void deleteLaneAssignmentStart(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeAssignment = (sender as DXMenuItem).Tag as TreeListNode;

                if (nodeAssignment is null)
                {
                    return;
                }

                csLaneUnitsManager.deleteLaneUnit(nodeAssignment);
                treeLaneUnits.DeleteNode(nodeAssignment);

                ctrlPoolPicture.loadPool(true, false, false);
                ctrlPoolPicture.loadPool(true, false, false);
            }
            catch (Exception)
            {
            }
        }

        private void treeTurnSide_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            csLaneUnitsManager.nodeCellStyle(e, true);
        }
        
        /// <summary>
        /// Sends an RP state query to one lane unit. It returns true once the query is sent or
        /// simulated, and false when the ID is empty or the send fails.
        /// </summary>
        private bool sendRPSTATE(string idLaneUnit, bool processAll)
        {
            try
            {
                // An empty ID returns false before anything is cleared or sent.
                if (string.IsNullOrEmpty(idLaneUnit))
                {
                    return false;
                }

                //Convert to HEX
                string hexIDLaneUnit = Convert.ToString(Int32.Parse(idLaneUnit), 16).ToUpper();

                // Example: idLaneUnit "26" becomes hex "1A" and then byte 0x1A. An ID above 255 or
                // a non-numeric ID throws here, and the catch returns false.
                byte[] tArrayMessage = new byte[] { Convert.ToByte(hexIDLaneUnit, 16),
                    0x5F, // _
                    0x52, // R
                    0x50, // P
                    0x53, // S
                    0x54, // T
                    0x41, // A
                    0x54, // T
                    0x45, // E
                    0x5F, // _
                    0x3E, // >
                };

                // For a single query the manager's RP list is set up with just this ID. When
                // processAll is true, the caller has already built the list.
                if (processAll != true)
                {
                    csLaneUnitsManager.createRPList(null, idLaneUnit);
                }

                //Clear receive messages before get response
                csRaceControlManager.getdeviceConnected().initializeResponseCU();


                //Save sedond send for get response RPC and search ID
                //don't save result in variable (may be response getRPC come before this)

                csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent = idLaneUnit;
                // In csAppManager.ArduinoMode no frame is sent, and the reply is produced locally
                // with the value "3".
                if (csAppManager.ArduinoMode == true)
                {
                    Arduino_ReceiveMessageRPSTATE(idLaneUnit, "3", false);
                }
                else
                {
                    // The message string is empty and the raw byte array is passed with the true
                    // flag, so the binary frame is what goes to the board.
                    csRaceControlManager.getdeviceConnected().sendCommand(string.Empty, true, tArrayMessage);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void treeTurnSide_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Same column-2 validation as treeLaneUnits_CellValueChanged, applied to the turn
                // tree.
                if (e.Column.AbsoluteIndex == 2)
                {
                    csLaneUnitsManager.validateLaneUnitsAssignments(treeTurnSide, e);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread from ProcessMTIDMessagesOK. It keeps ModeIDLU on and asks the
        /// board to start ID mapping with "MTID_&gt;".
        /// </summary>
        private void sendStartMTIDMessage()
        {
            csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = true;
            csRaceControlManager.getdeviceConnected().sendCommand("MTID_>");
        }

        /// <summary>
        /// Marks the search as running once the board has confirmed the start. It keeps ModeIDLU
        /// set and shows STARTED.
        /// </summary>
        private void setSearchProcess()
        {
            csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = true;
            setLaneUnitStatusBar("STARTED");
        }
        /// <summary>
        /// Método que controla los mensajes a recibir desde las lane Units en función del mapeo inicial o configuración modo pads.
        /// </summary>
        /// <param name="msg"></param>
        public void ProcessMTIDMessagesOK(string msg)
        {
            try
            {
                // Replies are ignored unless ID mapping is active, as set by addnewLaneMapping.
                if (csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU)
                {
                    if (csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.InitAction)
                    {
                        // First stage: the reset has been acknowledged ("BEGIN") and no start ID
                        // has arrived yet, so "MTID_>" is sent next.
                        if (csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.Reset.Equals("BEGIN")
                            && string.IsNullOrEmpty(csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.StartID))
                        {
                            Invoke(new Action(sendStartMTIDMessage));
                            return;
                        }

                        // Second stage: the start has begun and the reset has ended, so the search
                        // is shown as started and no further command is sent.
                        if (csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.StartID.Equals("BEGIN")
                            && csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.Reset.Equals("END"))
                        {
                            Invoke(new Action(setSearchProcess));
                            return;
                        }
                    }

                    // In every other case inside mapping mode, the chrono timer is disabled and
                    // the chrono data is reset on the UI thread, in that order.
                    Invoke(new Action(disableChronoTimer));
                    Invoke(new Action(initChronoData));
                }
            }
            catch (Exception)
            {
            }
        }

        private void processLaneUnitsSearch()
        {
            try
            {
                // Both save buttons first take the default from getEnableValue. The side branches
                // below then enable only the side being mapped.
                btnSaveTurn.Enabled = getEnableValue();
                btnSaveStart.Enabled = getEnableValue();

                // Start-side mapping fills the start tree through processIDAssignments(0).
                if (csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.StartSide.Equals("BEGIN"))
                {
                    btnSaveStart.Enabled = true;
                    processIDAssignments(0);
                }

                // The turn tree (index 1) is filled only when the pool has two sides, the start
                // side is "END" and the turn side is "BEGIN".
                if (csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.IsTwoSides
                    && csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.StartSide.Equals("END")
                    && csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.TurnSide.Equals("BEGIN"))
                {
                    btnSaveTurn.Enabled = true;
                    processIDAssignments(1);
                }
            }
            catch (Exception)
            {
            }
        }

        public void ProcessMTIDLaneUnits(string msg)
        {
            try
            {
                // Called with board data off the UI thread, so the search update is marshalled
                // with Invoke and the message text is ignored.
                Invoke(new Action(processLaneUnitsSearch));
            }
            catch (Exception)
            {
            }
        }


        
        /// <summary>
        /// Replaces the mapping status bar with one item whose image and text depend on state. A
        /// state not listed produces an item with no image or text.
        /// </summary>
        private void setLaneUnitStatusBar(string state, bool fromButton = false)
        {
            try
            {
                statusMTID.Items.Clear();

                ToolStripDropDownButton btnStart = new ToolStripDropDownButton();

                btnStart = new ToolStripDropDownButton();
                switch (state)
                {
                    case "STARTED":
                        btnStart.Image = imageList.Images[5];
                        btnStart.Text = Strings.TIMING_SearchStarted;
                        break;

                    case "START1":
                        btnStart.Image = imageList.Images[7];
                        btnStart.Text = Strings.TIMING_SavedStarted;
                        break;

                    case "START2":
                        btnStart.Image = imageList.Images[7];
                        btnStart.Text = Strings.TIMING_SavedStarted2;
                        break;

                    case "TURN":
                        btnStart.Image = imageList.Images[7];
                        btnStart.Text = Strings.TIMING_SavedTurn;
                        break;

                    case "STOP":
                        btnStart.Image = imageList.Images[6];
                        btnStart.Text = Strings.TIMING_SearchStopped;
                        break;

                    case "SAVED":
                        btnStart.Image = imageList.Images[7];
                        btnStart.Text = Strings.TIMING_SettingsSaved;
                        break;

                    case "SAVED_ERR":
                        btnStart.Image = imageList.Images[2];
                        btnStart.Text = Strings.TIMING_SettingsSavedErr;
                        break;

                    case "CHECK_CONN":
                        btnStart.Image = imageList.Images[9];
                        btnStart.Text = Strings.TIMING_CheckConnectionsInit;
                        break;

                    case "WAITING_CHECK":
                        btnStart.Image = imageList.Images[32];
                        btnStart.Text = Strings.TIMING_CheckWaiting;
                        break;

                    case "WAIT_MAP":
                        btnStart.Image = imageList.Images[32];
                        btnStart.Text = Strings.TIMING_MapWaiting;
                        break;

                    case "LOADED":
                        btnStart.Image = imageList.Images[34];
                        btnStart.Text = Strings.TIMING_LanesLoaded;
                        break;

                    case "LANES_DETECTED":
                        btnStart.Image = imageList.Images[34];
                        btnStart.Text = Strings.TIMING_LanesDetected;
                        break;

                    case "LANES_WAIT":
                        btnStart.Image = imageList.Images[32];
                        btnStart.Text = Strings.TIMING_LanesDetected2;
                        break;

                    case "RP_DETECTED":
                        btnStart.Image = imageList.Images[34];
                        btnStart.Text = Strings.TIMING_LanesMode;
                        break;
                    case "RP_WAIT":
                        btnStart.Image = imageList.Images[32];
                        btnStart.Text = Strings.TIMING_LanesMode2;
                        break;
                }

                statusMTID.Items.Add(btnStart);

                // With fromButton set, the connection status is refreshed from the real port state
                // and the same item is also added to statusConnection.
                if (fromButton == true)
                {
                    if (csRaceControlManager.getdeviceConnected().isTimingPortOpen())
                    {
                        csLaneUnitsManager.setStatusConn(statusConnection, true,
                            csRaceControlManager.getdeviceConnected().responseCU.PortName, "");
                    }
                    else
                    {
                        csLaneUnitsManager.setStatusConn(statusConnection, false,
                            csRaceControlManager.getdeviceConnected().responseCU.PortName, "");
                    }
                    statusConnection.Items.Add(btnStart);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnSaveStart_Click(object sender, EventArgs e)
        {
            saveStartSideLU();
        }

        /// <summary>
        /// Saves the start-side mapping and settings. With one side it ends mapping and resets the
        /// board. With two sides it moves the user to the turn tab.
        /// </summary>
        private void saveStartSideLU()
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) == true)
                {
                    // The true arguments select the start side. Settings are saved and the picture
                    // redrawn only when the mapping save succeeds.
                    if (csLaneUnitsManager.saveSensorsMapping(treeLaneUnits, treeTurnSide, true, true))
                    {
                        csLaneUnitsManager.saveLaneUnitsSettings(treeLaneUnits, treeTurnSide);
                        // StartSide is set to "END" so that later search replies no longer fill
                        // the start tree.
                        csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.StartSide = "END";
                        ctrlPoolPicture.loadPool(true, false, false);
                        ctrlPoolPicture.loadPool(true, false, false);
                        // With a single side, mapping ends here: ModeIDLU is cleared, ActionsMDTID
                        // is reset, Stop is disabled and "RESET_>" is sent.
                        if (!csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID.IsTwoSides)
                        {
                            csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = false;
                            csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID = new csActionsMTID();

                            btnSaveStart.Enabled = getEnableValue();
                            btnSaveTurn.Enabled = getEnableValue();
                            btnStopLU.Enabled = false;
                            setLaneUnitStatusBar("START1");
                            csRaceControlManager.getdeviceConnected().sendCommand("RESET_>");
                        }
                        else
                        {
                            setLaneUnitStatusBar("START2");
                            tabLanesUnits.SelectedTabPageIndex = 1;
                        }
                    }

                    // When APP_RUN_MODE is 1, the settings are saved and the race group is enabled
                    // even if the mapping save above failed, because this block is outside that
                    // check.
                    if (SyneLin.Properties.Settings.Default.APP_RUN_MODE == 1)
                    {
                        saveLaneUnitsSettings(true);
                        initRaceControlGroup(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnSaveTurn_Click(object sender, EventArgs e)
        {
            saveTurnSideLU();
        }

        /// <summary>
        /// Saves the turn-side mapping and then always ends mapping. It mirrors the single-side
        /// branch of saveStartSideLU.
        /// </summary>
        private void saveTurnSideLU()
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) == true)
                {
                    // false selects the turn side. Nothing is cleared or reset unless this save
                    // succeeds.
                    if (csLaneUnitsManager.saveSensorsMapping(treeLaneUnits, treeTurnSide, false, true))
                    {
                        csLaneUnitsManager.saveLaneUnitsSettings(treeLaneUnits, treeTurnSide);
                        ctrlPoolPicture.loadPool(true, false, false);
                        ctrlPoolPicture.loadPool(true, false, false);
                        csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = false;
                        csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID = new csActionsMTID();

                        btnSaveStart.Enabled = getEnableValue();
                        btnSaveTurn.Enabled = getEnableValue();
                        btnStopLU.Enabled = false;
                        setLaneUnitStatusBar("TURN");
                        csRaceControlManager.getdeviceConnected().sendCommand("RESET_>");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Detenemos el mapeo de las lane Units.
        /// </summary>
        private void btnStopLU_Click(object sender, EventArgs e)
        {
            stopLaneUnitMapping();
        }

        /// <summary>
        /// Cancels mapping after confirmation. It clears the mapping flags, restores the buttons,
        /// shows STOP and resets the board.
        /// </summary>
        private void stopLaneUnitMapping()
        {
            try
            {
                if (csRaceControlManager.checkTimingConnection(statusConnection) == true)
                {
                    if (csAppManager.Show(Strings.TIMING_StopMapping1 + "\n" + Strings.TIMING_StopMapping2 + "\n"
                        + Strings.TIMING_StopMapping3, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.ModeIDLU = false;
                        csRaceControlManager.getdeviceConnected().responseCU.ActionsMDTID = new csActionsMTID();

                        btnSaveStart.Enabled = getEnableValue();
                        btnSaveTurn.Enabled = getEnableValue();
                        btnStopLU.Enabled = false;
                        setLaneUnitStatusBar("STOP");
                        csRaceControlManager.getdeviceConnected().sendCommand("RESET_>");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Método que realiza la recepción confirmación configuración modo advanced (unit-pad o modo RP).
        /// </summary>
        /// <param name="msg"></param>
        public void ReceiveMessageRPAdvanced(string msg)
        {
            try
            {
                // Each OK flag is cleared as soon as it is read, so a reply is handled once even
                // if the method runs again.
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFREQUEST == true)
                {
                    csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFREQUEST = false;

                    // IDs are compared as integers, so "07" and "7" match. A non-numeric ID throws
                    // and shows the error message.
                    int idLaneSent = int.Parse(csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent);
                    int idLaneReceived = int.Parse(csRaceControlManager.getdeviceConnected().responseCU.IDLaneReceived);

                    if (idLaneSent == idLaneReceived)
                    {
                        // When processAll is false the single grid row is updated with the
                        // advanced flag true. Otherwise the value is collected until
                        // processRPValue reports that all units have answered.
                        if (csLaneUnitsManager.processAll == false)
                        {
                            csLaneUnitsManager.setStateRPValue(treeLaneUnits, treeTurnSide,
                            csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent,
                            csRaceControlManager.getdeviceConnected().responseCU.RPState_VALUE, true);
                        }
                        else
                        {
                            bool allProcessed = false;
                            csLaneUnitsManager.processRPValue(idLaneSent,
                                csRaceControlManager.getdeviceConnected().responseCU.RPState_VALUE, ref allProcessed);

                            // The status and every grid row are updated only once all units have
                            // answered, so partial results are never shown.
                            if (allProcessed == true)
                            {
                                setLaneUnitStatusBar("RP_DETECTED");
                                csLaneUnitsManager.updateGridRPAllValues(treeLaneUnits, treeTurnSide, true);
                            }
                        }
                    }
                }

                // An assignment acknowledgement is handled next, so a single message can carry
                // both a request reply and an assignment.
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFASIGNATION == true)
                {
                    csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFASIGNATION = false;

                    // After a broadcast assignment every unit is checked. After a single
                    // assignment only the unit that answered is queried.
                    if (csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast)
                    {
                        csRaceControlManager.getdeviceConnected().responseCU.ModeBroadCast = false;
                        csRaceControlManager.getdeviceConnected().responseCU.OK_RPCFASIGNATION = false;
                        checkALLLaneUnitsStatesAdvanced(treeLaneUnits, treeTurnSide, tabLanesUnits);
                    }
                    else
                    {
                        // IDLaneSent is set to the received ID before the query, so the ID check
                        // on the next reply matches this unit.
                        csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent
                            = csRaceControlManager.getdeviceConnected().responseCU.IDLaneReceived;
                        sendRPSTATEAdvanced(csRaceControlManager.getdeviceConnected().responseCU.IDLaneReceived, false);
                    }
                }
            }
            catch (Exception)
            {
                // Unlike the other handlers, a failure here is reported to the user.
                csAppManager.Show(Strings.TIMING_ErrMessage, Strings.TIMING_SystemTitle);
            }
        }
        /// <summary>
        /// Método que realiza la recepción confirmación configuración modo RP (RP10).
        /// </summary>
        /// <param name="msg"></param>
        public void ReceiveMessageRPSTATE(string msg)
        {
            try
            {
                // Same flow as the request branch of ReceiveMessageRPAdvanced, but with the
                // advanced flag false and the LANES_DETECTED status.
                if (csRaceControlManager.getdeviceConnected().responseCU.OK_RPSTATE)
                {
                    csRaceControlManager.getdeviceConnected().responseCU.OK_RPSTATE = false;

                    int idLaneSent = int.Parse(csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent);
                    int idLaneReceived = int.Parse(csRaceControlManager.getdeviceConnected().responseCU.IDLaneReceived);

                    // A reply from another unit than the one last queried is dropped, and the flag
                    // stays cleared.
                    if (idLaneSent == idLaneReceived)
                    {
                        if (csLaneUnitsManager.processAll == false)
                        {
                            csLaneUnitsManager.setStateRPValue(treeLaneUnits, treeTurnSide,
                            csRaceControlManager.getdeviceConnected().responseCU.IDLaneSent,
                            csRaceControlManager.getdeviceConnected().responseCU.RPState_VALUE, false);
                        }
                        else
                        {
                            bool allProcessed = false;

                            csLaneUnitsManager.processRPValue(idLaneSent,
                                csRaceControlManager.getdeviceConnected().responseCU.RPState_VALUE, ref allProcessed);

                            if (allProcessed == true)
                            {
                                setLaneUnitStatusBar("LANES_DETECTED");
                                csLaneUnitsManager.updateGridRPAllValues(treeLaneUnits, treeTurnSide, false);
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
