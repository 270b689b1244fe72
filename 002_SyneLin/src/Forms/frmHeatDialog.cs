/*
 * Shows a read-only tree of the heats built for one event, each heat a root row with its swimmers
 * or relay teams listed under it by lane. nextEventRaceType has to be set before loadForm is
 * called with a node from the main meet tree, because loadForm reads it once for the description
 * lookup and the group caption. loadForm takes the event object from that node, styles the tree,
 * fills the caption and adds rows one at a time through createSingleNode. The row keys it builds
 * from "*HEAT_EVENT*", "*HEAT_NUMBER*" and "*HEAT_SWIMMER*" markers are read again by
 * treeMeetPreview_NodeCellStyle to tell swimmer rows from heat rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace SyneLin.Forms
{
    /// <summary>
    ///     Form to show the different heats for a concrete event
    /// </summary>
    public partial class frmHeatDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        ///     Event's race type description
        /// </summary>
        public string nextEventRaceType = string.Empty;

        /// <summary>
        ///     Class constructor
        /// </summary>
        public frmHeatDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Form's load
        /// </summary>
        /// <param name="sender">Form</param>
        /// <param name="e">EventArgs</param>
        private void frmHeatDialog_Load(object sender, EventArgs e)
        {
            // Button and window captions come from the translated string resources at load time,
            // replacing the designer's placeholder text.
            btnCancel.Text = TranslateResources.Strings.HEATS_Exit;
            Text = TranslateResources.Strings.RUN_MEET_NewHeat;
        }

        /// <summary>
        ///     Applies the form's design
        /// </summary>
        private void applyDesign()
        {
            // Any styling error is swallowed, so a failure here does not stop loadForm from
            // building the tree.
            try
            {
                SyneLin.AppActions.Common.csDesignManager.setTreeListAppearance(treeMeetPreview);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnCancel, false, false);

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///     Loads the different heats for an event
        /// </summary>
        /// <param name="eventNode">Event that selected on the windows's main</param>
        public void loadForm(TreeListNode eventNode)
        {
            try
            {
                // The event object sits in the node's TREE_OBJECTDATA column; if the cast gives
                // null, the first member access below throws and the outer catch leaves the form
                // without rows.
                var eventChosen = eventNode.GetValue(ViewModel.csTreeMeetManager.TREE_OBJECTDATA) as DataModel.csMeetBasicEvent;
                var eventDescripcion = string.Empty;
                // warningRelay is not assigned anywhere below, so when nextEventRaceType is empty
                // the caption gets the description followed by a single space.
                var warningRelay = string.Empty;
                applyDesign();
                // The description comes back through the ref argument, and the group caption is
                // only changed when the lookup returns true; otherwise it is left as it was.
                if (Program.MeetManager.getDescriptionForEntriesRaceTypeSwimOFF(eventChosen.eventKey, eventChosen.eventIdInternal, ref eventDescripcion, nextEventRaceType))
                {
                    groupEntries.Text = eventDescripcion + " " + (string.IsNullOrEmpty(nextEventRaceType) ? warningRelay : nextEventRaceType);
                }

                // Columns are rebuilt with the shared meet-tree layout, then the race type column
                // is relabelled with the seed time caption and narrowed to 85 pixels for this
                // preview.
                ViewModel.csTreeMeetManager.CreateColumnsTreeProgram(treeMeetPreview, true);
                treeMeetPreview.Columns[ViewModel.csTreeMeetManager.TREE_COL_RACE_TYPE].Caption = TranslateResources.Strings.RUN_MEET_SeedTime;
                treeMeetPreview.Columns[ViewModel.csTreeMeetManager.TREE_COL_RACE_TYPE].Width = 85;
                treeMeetPreview.OptionsBehavior.Editable = false;

                foreach (var heat in eventChosen.HeatsList)
                {
                    // node stays null if creating the heat row fails, and that heat's swimmer rows
                    // are then appended with a null parent.
                    TreeListNode node = null;
                    try
                    {
                        var image = 0;
                        // Value and key are the same string: event key 12, heat 3 gives
                        // "*HEAT_EVENT*12*HEAT_NUMBER*3". Image 0 is the heat icon, the heat
                        // object is stored as the row's data, and the heat's manual seeding flag
                        // is kept on the row.
                        node = createSingleNode(TranslateResources.Strings.APPLICATION_HeatNumber + heat.HeatNumber.ToString(), "*HEAT_EVENT*" + heat.HeatEvent.eventKey +
                                                                                                    "*HEAT_NUMBER*" + heat.HeatNumber.ToString(),
                            "*HEAT_EVENT*" + heat.HeatEvent.eventKey + "*HEAT_NUMBER*" + heat.HeatNumber.ToString(),
                            null, string.Empty, string.Empty, image, eventChosen.eventIdInternal.ToString(), string.Empty, string.Empty, string.Empty,
                            heat.HeatNumber.ToString(), heat.SwimmersSeededManual, false, string.Empty, null, heat, string.Empty);

                    }
                    catch (Exception)
                    {
                    }
                    foreach (var swimmer in heat.SwimmersHeatList)
                    {
                        // A failure on one swimmer is swallowed so the remaining swimmers and
                        // heats are still listed.
                        try
                        {
                            var node_text = string.Empty;
                            var image = 0;
                            var subFinal = string.Empty;
                            // An isRelay result of -1 is treated as an individual event: gender
                            // "F" picks the female icon and any other value the male one; every
                            // other result shows the relay icon.
                            if (DataModel.csSwimManager.isRelay(eventChosen.eventKey, false) == -1)
                            {
                                node_text = (swimmer.SwimmerEntered.swimmerFamilyName.Length <= 20 ? swimmer.SwimmerEntered.swimmerFamilyName.ToUpper() : swimmer.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper()) + ", " +
                                            (swimmer.SwimmerEntered.swimmerName.Length <= 10 ? swimmer.SwimmerEntered.swimmerName.ToUpper() : swimmer.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper()) + " - " +
                                            swimmer.SwimmerEntered.swimmerBirthYear.ToString();
                                image = swimmer.SwimmerEntered.swimmerGender.Equals("F") ? (int)IMAGE_INDEX.female : (int)IMAGE_INDEX.male;
                            }
                            else
                            {
                                node_text = swimmer.SwimmerEntrySummary;
                                image = (int)IMAGE_INDEX.relay;
                            }

                            // When the heat's Is2LaneSeeded flag is set, the label gets a side
                            // suffix: lane 4 with side "RIGHT" becomes "4-" plus the translated
                            // Right text, and any other side value is shown as Left.
                            var laneNumber = swimmer.SwimmerLaneNumber.ToString();
                            if (heat.Is2LaneSeeded)
                            {
                                laneNumber = laneNumber + '-' + (swimmer.SwimmerSideLaneNumber.Equals("RIGHT") ? TranslateResources.Strings.HEATS_Right : TranslateResources.Strings.HEATS_Left);
                            }

                            // Swimmer keys extend the heat key with "*HEAT_SWIMMER*" and the
                            // licence, the marker NodeCellStyle looks for. The lane column gets
                            // the bare lane number, the side shows only in the row text, and the
                            // swimmer object is stored both as the swimmer and as the row data.
                            createSingleNode(laneNumber + ". " + swimmer.SwimmerEntrySummary,
                                "*HEAT_EVENT*" + heat.HeatEvent.eventKey + "*HEAT_NUMBER*" + heat.HeatNumber.ToString() + "*HEAT_SWIMMER*" +
                                swimmer.SwimmerEntered.swimmerLicense,
                                "*HEAT_EVENT*" + heat.HeatEvent.eventKey + "*HEAT_NUMBER*" + heat.HeatNumber.ToString() + "*HEAT_SWIMMER*" +
                                swimmer.SwimmerEntered.swimmerLicense,
                                node,
                                string.Empty, string.Empty, image, eventChosen.eventIdInternal.ToString(), string.Empty, swimmer.EntryTimeParsedDisplay,
                                swimmer.SwimmerLaneNumber.ToString(), string.Empty, false, swimmer.EntryChanged, subFinal, swimmer, swimmer, string.Empty);

                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // Focus is cleared after all rows are in so the preview does not open with a
                // focused row.
                treeMeetPreview.FocusedNode = null;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        ///     Creates a new tree's node
        /// </summary>
        /// <param name="nodeDescription">Node's description</param>
        /// <param name="nodeValue">Node's unique value</param>
        /// <param name="nodeKey">Node's unique key</param>
        /// <param name="parentNode">Node's parent</param>
        /// <param name="dateStart">Node's start date</param>
        /// <param name="timeStart">Node's start time</param>
        /// <param name="imageIndex">Node's image's index</param>
        /// <param name="internalId">Node's Id internal</param>
        /// <param name="validated">Node's validation</param>
        /// <param name="timeConverted">Node's normalized time</param>
        /// <param name="laneNumber">Node's lane number</param>
        /// <param name="heatNumber">Node's heat number</param>
        /// <param name="seedManual">Node's manual seeding</param>
        /// <param name="timeChanged">Node's time normalized changed</param>
        /// <param name="warnRelay">Node's relay warning</param>
        /// <param name="swimmer">Node's swimmer</param>
        /// <param name="nodeObject">Node's data</param>
        /// <param name="subFinal">Node's sub final</param>
        /// <returns></returns>
        private TreeListNode createSingleNode(string nodeDescription, string nodeValue, string nodeKey, TreeListNode parentNode, string dateStart,
            string timeStart, int imageIndex, string internalId, string validated = "TRUE", string timeConverted = "", string laneNumber = "",
            string heatNumber = "", bool seedManual = false, bool timeChanged = false, string warnRelay = "", DataModel.csMeetSwimmerEvent swimmer = null,
            object nodeObject = null, string subFinal = "")
        {
            try
            {
                // Each append runs in its own unbound-load block, and the tree is expanded and
                // refreshed after every row, so n rows cause n expansions and refreshes.
                treeMeetPreview.BeginUnboundLoad();
                // The values are matched to the tree's columns by position, so this order has to
                // follow the columns built by CreateColumnsTreeProgram.
                var nodeNew = treeMeetPreview.AppendNode(new object[] { nodeDescription, nodeValue, nodeKey, dateStart, timeStart, internalId,
                                timeConverted, validated, laneNumber, heatNumber, seedManual, timeChanged, warnRelay, swimmer, nodeObject, subFinal }, parentNode);
                // The state image index picks from imageTree, using the IMAGE_INDEX positions.
                nodeNew.StateImageIndex = imageIndex;
                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();
                return nodeNew;
            }
            catch (Exception)
            {
                // On failure a critical error message is shown and null is returned, which
                // loadForm then uses as the parent for that heat's swimmer rows.
                SyneLin.ViewModel.csAppManager.Show(SyneLin.TranslateResources.Strings.MEET_PROGRAM_ErrorNode, SyneLin.TranslateResources.Strings.APPLICATION_CriticalError,
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Positions in the tree's state image list, in the order its four images are registered in
        /// the designer.
        /// </summary>
        enum IMAGE_INDEX { heat = 0, male = 1, female = 2, relay = 3 }

        /// <summary>
        ///     Applies the tree's general design
        /// </summary>
        /// <param name="sender">tree</param>
        /// <param name="e">EventArgs</param>
        private void treeMeetPreview_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Rows are classed by key text: a key containing "*HEAT_SWIMMER*" gets style 14
                // and any other key style 10. A null key throws on ToString and the catch leaves
                // the default look.
                if (!e.Node.GetValue(SyneLin.ViewModel.csTreeMeetManager.TREE_COL_KEY).ToString().Contains("*HEAT_SWIMMER*"))
                {
                    SyneLin.AppActions.Common.csDesignManager.setAppearance(10, e.Appearance, false, null);
                }
                else
                {
                    SyneLin.AppActions.Common.csDesignManager.setAppearance(14, e.Appearance, false, null);
                }

                // Selection is applied after the row style, so style 3 overrides it on selected
                // rows.
                if (e.Node.Selected)
                {
                    SyneLin.AppActions.Common.csDesignManager.setAppearance(3, e.Appearance, false, null);

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///     Key pressed's manager
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="keyData">Key data</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape disposes the form and reports the key as handled; other keys go through
                // normal processing, and an exception is also reported as handled.
                if (keyData == Keys.Escape)
                {
                    Dispose();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        ///     Cancel's button's click
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only hides the form, so unlike Escape the instance survives and can be shown
            // again.
            Hide();
        }

        /// <summary>
        ///     Applies the header's design
        /// </summary>
        /// <param name="sender">tree</param>
        /// <param name="e">EventArgs</param>
        private void treeMeetPreview_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            SyneLin.AppActions.Common.csDesignManager.applyHeaderAppearance(e);
        }

        /// <summary>
        ///     Applies general design to group
        /// </summary>
        /// <param name="sender">Group</param>
        /// <param name="e">EventArgs</param>
        private void groupEntries_Paint(object sender, PaintEventArgs e)
        {
            SyneLin.AppActions.Common.csDesignManager.applyGroupAppearance(e, groupEntries);

        }
    }
}
