/*
 * Lets the user pick meet entries, club swimmers or a club from a DevExpress tree list and hands
 * the picks back through public fields. The caller first calls one of three loaders (loadForm,
 * loadFormClubSwimmers or loadClubs); each one styles the form, builds a fourteen-column layout,
 * adds one top-level node per item and sets the selection mode stored in swimmerClubMode. OK or a
 * double-click runs selectSwimmerAndExit, which reads the data object kept in each selected node
 * into the field that matches that mode and then hides the form. Cancel and Escape dispose the
 * form and leave every result field unchanged.
 */
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmFreeSwimmers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tells selectSwimmerAndExit how to read a node: swimmer (0) expects csMeetSwimmerEvent
        /// rows, event_swimmer (1) expects csMeetSwimmer rows from loadFormClubSwimmers, and relay
        /// (2) expects csMeetClub rows from loadClubs.
        /// </summary>
        private enum MODE_FORM
        {
            swimmer,
            event_swimmer,
            relay
        }

        /// <summary>
        /// Swimmer mode only: set to the entry of the last selected node seen, so with single
        /// selection it is the one chosen entry.
        /// </summary>
        public csMeetSwimmerEvent swimmerSelected;
        /// <summary>
        /// Swimmer mode only: every selected entry is added in node order, and earlier picks are
        /// not cleared if selection runs more than once.
        /// </summary>
        public List<csMeetSwimmerEvent> listSwimmerSelected = new List<csMeetSwimmerEvent>();

        /// <summary>
        /// Filled only in event_swimmer mode, one item per selected node; it is only appended to
        /// and never cleared.
        /// </summary>
        public List<csMeetSwimmer> listSwimmerClubSelected = new List<csMeetSwimmer>();
        /// <summary>
        /// Starts as an empty club rather than null, so a caller reading it after Cancel still gets
        /// an object; relay mode replaces it with the chosen club.
        /// </summary>
        public csMeetClub clubSelected = new csMeetClub();

        /// <summary>
        /// Held as an int and compared against MODE_FORM casts. The default 0 is MODE_FORM.swimmer,
        /// which loadForm relies on because it never sets this field.
        /// </summary>
        private int swimmerClubMode = 0;

        public frmFreeSwimmers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs first in each loader. Any exception here is caught and dropped, so the form still
        /// loads without the styling.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(treeMeetPreview);
                csDesignManager.applyButtonsHovered(this.btnCancel, false);
                csDesignManager.applyButtonsHovered(this.btnOk, false);

                // Replaces the designer's imageTree with the state image list of the shared
                // csTreeMeetManager tree, so indices such as TREE_IMAGE_WOMAN and TREE_IMAGE_CLUB
                // point to the same pictures as in that tree.
                treeMeetPreview.StateImageList = csTreeMeetManager.treeMeetPreview.StateImageList;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Setup for choosing swimmers from a club list. Columns must be created before the nodes
        /// are loaded, because each node supplies one value per column.
        /// </summary>
        public void loadFormClubSwimmers(List<csMeetSwimmer> freeSwimmers)
        {
            try
            {
                applyDesign();

                CreateColumnsClubSwimmers(this.treeMeetPreview);
                loadSwimmersListClubSwimmers(freeSwimmers);

                btnOk.Text = Strings.APPLICATION_Add;
                btnCancel.Text = Strings.APPLICATION_Cancel;

                // Several swimmers can be added at once, and selectSwimmerAndExit will cast each
                // node's object to csMeetSwimmer.
                swimmerClubMode = (int)MODE_FORM.event_swimmer;
                treeMeetPreview.OptionsSelection.MultiSelect = true;

                // Clears the focused node so no row starts out selected. Pressing OK without
                // clicking a row then returns no swimmers.
                treeMeetPreview.FocusedNode = null;

                groupTitle.Text = Strings.MEET_PROGRAM_SelectSwimmers;
                this.Text = Strings.APPLICATION_TaltaniaMeet;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Setup for choosing one club, listed from Program.MeetManager.TaltaniaMeet.meetClubs
        /// rather than from a passed-in list.
        /// </summary>
        public void loadClubs()
        {
            try
            {
                applyDesign();

                CreateColumnsClubs(this.treeMeetPreview);
                loadListClub();

                btnOk.Text = Strings.APPLICATION_Add;
                btnCancel.Text = Strings.APPLICATION_Cancel;

                swimmerClubMode = (int)MODE_FORM.relay;
                // Single selection, so at most one node is read in relay mode and clubSelected
                // ends up as that club.
                treeMeetPreview.OptionsSelection.MultiSelect = false;

                treeMeetPreview.FocusedNode = null;

                groupTitle.Text = Strings.MEET_PROGRAM_SelectClub;

                this.Text = Strings.APPLICATION_TaltaniaMeet;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Setup for choosing free entries (csMeetSwimmerEvent). When modeHeat is true several rows
        /// can be picked; otherwise only one. The mode stays at the default swimmer value.
        /// </summary>
        public void loadForm(List<csMeetSwimmerEvent> freeSwimmers, bool modeHeat = false)
        {
            try
            {
                applyDesign();

                CreateColumns(this.treeMeetPreview);
                loadSwimmersList(freeSwimmers);

                // Replaces the designer caption "Save" with the localized save text; the other two
                // loaders use the localized add text.
                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;

                treeMeetPreview.OptionsSelection.MultiSelect = modeHeat;

                treeMeetPreview.FocusedNode = null;

                groupTitle.Text = Strings.MEET_PROGRAM_SelectSwimmers;
                this.Text = Strings.APPLICATION_TaltaniaMeet;
            }
            catch (Exception ex)
            {

            }
        }

        #region TREEMEETPREVIEW ZONE

        /// <summary>
        /// Fourteen columns: six visible, sized ones, then eight hidden zero-width ones that only
        /// carry data. Their count and order must match the value array in createSingleNode, since
        /// AppendNode fills columns by position.
        /// </summary>
        private void CreateColumns(DevExpress.XtraTreeList.TreeList treeEntries)
        {
            treeEntries.BeginUpdate();
            int idx = 0;

            // Callers pass treeMeetPreview, which the designer already set to non-editable;
            // setting it again keeps any tree passed here read-only.
            treeEntries.OptionsBehavior.Editable = false;
            treeEntries.OptionsView.AutoWidth = false;

            csAppManager.addTreeColumn(treeEntries, idx++, Strings.APPLICATION_Swimmer, true, true, null, 215);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_TreeEntrytime, true, true, null, 61);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_TreeCourse, true, true, null, 50);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_TreeTiming, true, true, null, 43);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_TreeDate, true, true, null, 72);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_TreePlace, true, true, null, 125);

            csAppManager.addTreeColumn(treeEntries, idx++, "SIGLAS", false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);

            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);

            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);

            treeEntries.EndUpdate();
        }

        /// <summary>
        /// Also fourteen columns, matching createSingleNodeClub. The two columns after Country are
        /// hidden but still have widths of 72 and 125.
        /// </summary>
        private void CreateColumnsClubs(DevExpress.XtraTreeList.TreeList treeEntries)
        {
            treeEntries.BeginUpdate();
            int idx = 0;

            treeEntries.OptionsBehavior.Editable = false;
            treeEntries.OptionsView.AutoWidth = false;

            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_Club, true, true, null, 190);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_ShortName, true, true, null, 125);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_City, true, true, null, 125);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_Country, true, true, null, 80);


            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 72);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 125);

            csAppManager.addTreeColumn(treeEntries, idx++, "SIGLAS", false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);

            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);

            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);


            treeEntries.EndUpdate();
        }

        /// <summary>
        /// Same fourteen-column shape as the club layout, with swimmer headings; it must stay in
        /// step with createSingleNodeClubSwimmer.
        /// </summary>
        private void CreateColumnsClubSwimmers(DevExpress.XtraTreeList.TreeList treeEntries)
        {
            treeEntries.BeginUpdate();
            int idx = 0;

            treeEntries.OptionsBehavior.Editable = false;
            treeEntries.OptionsView.AutoWidth = false;

            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_FamilyName, true, true, null, 190);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_Name, true, true, null, 125);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_ClubName, true, true, null, 125);
            csAppManager.addTreeColumn(treeEntries, idx++, Strings.ENTRIES_YOB, true, true, null, 80);

            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 72);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 125);

            csAppManager.addTreeColumn(treeEntries, idx++, "SIGLAS", false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);

            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);

            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);
            csAppManager.addTreeColumn(treeEntries, idx++, string.Empty, false, false, null, 0);


            treeEntries.EndUpdate();
        }

        /// <summary>
        /// Every entry becomes a top-level node because the parent is null. A failed entry returns
        /// null from createSingleNode and the loop moves on to the next entry.
        /// </summary>
        private void loadSwimmersList(List<csMeetSwimmerEvent> freeSwimmers)
        {
            foreach (var swimmer in freeSwimmers)
            {
                createSingleNode(swimmer, null);
            }
        }

        private void loadSwimmersListClubSwimmers(List<csMeetSwimmer> freeSwimmers)
        {
            foreach (var swimmer in freeSwimmers)
            {
                createSingleNodeClubSwimmer(swimmer, null);
            }
        }

        /// <summary>
        /// Lists every club of the current meet, with no filter on which clubs are already in use.
        /// </summary>
        private void loadListClub()
        {
            foreach (var club in Program.MeetManager.TaltaniaMeet.meetClubs)
            {
                createSingleNodeClub(club, null);
            }
        }

        #region NODES EVENT ZONE

        /// <summary>
        /// Adds one entry row. The fourteenth value is the entry object itself;
        /// selectSwimmerAndExit reads it back through csTreeMeetManager.TREE_ENTRIES_ADD, so that
        /// index and this array order must stay matched. Any exception ends the unbound load, shows
        /// an error box and returns null.
        /// </summary>
        private TreeListNode createSingleNode(csMeetSwimmerEvent swimmer, TreeListNode parentnode)
        {
            try
            {
                treeMeetPreview.BeginUnboundLoad();

                // For a relay event the first column shows the relay name instead of the swimmer
                // summary. The hidden columns hold license, gender, entry time in milliseconds,
                // relay team number, event key and internal event id.
                var newnode = treeMeetPreview.AppendNode(
                                                            new object[] {csSwimManager.isRelayEvent(swimmer.EventKey) ? swimmer.DisplayRelayName : swimmer.SwimmerEntrySummary,
                                                                        swimmer.EntryTimeConvertedParsed,
                                                                        swimmer.SwimmerEntryPool,
                                                                        swimmer.SwimmerTiming,
                                                                        swimmer.SwimmerEntryDate,
                                                                        swimmer.SwimmerEntryPlace,
                                                                        swimmer.SwimmerEntered.swimmerLicense,
                                                                        swimmer.SwimmerEntered.swimmerGender,
                                                                        swimmer.EntryTimeConvertedMilliSeconds,
                                                                        swimmer.RelayTeamNumber,                                                                        
                                                                        string.Empty,
                                                                        swimmer.EventKey,
                                                                        swimmer.EventIdInternal,                                                                        
                                                                        swimmer },
                                                            parentnode);

                // Only a gender of exactly "F" gives the woman icon; any other value, lowercase
                // "f" included, gets the man icon.
                newnode.StateImageIndex = (swimmer.SwimmerEntered.swimmerGender.Equals("F")) ? csTreeMeetManager.TREE_IMAGE_WOMAN : csTreeMeetManager.TREE_IMAGE_MAN;

                // Expanding and refreshing happen once per node inside this method. Loading n
                // items therefore repeats both n times.
                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();

                treeMeetPreview.Refresh();

                return newnode;
            }
            catch (Exception ex)
            {
                treeMeetPreview.EndUnboundLoad();
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Adds one club-swimmer row and looks up the club name from the swimmer's license through
        /// Program.MeetManager. An exception from that lookup or from the gender check is reported
        /// and the method returns null.
        /// </summary>
        private TreeListNode createSingleNodeClubSwimmer(csMeetSwimmer swimmer, TreeListNode parentnode)
        {
            try
            {
                treeMeetPreview.BeginUnboundLoad();

                // The birth year column is left blank when the year is int.MinValue, so an unknown
                // year shows as empty text rather than a very large negative number.
                var newnode = treeMeetPreview.AppendNode(
                                                            new object[] {swimmer.swimmerFamilyName,
                                                                        swimmer.swimmerName,
                                                                        Program.MeetManager.getSwimmerClubData(swimmer.swimmerLicense).clubName,
                                                                        swimmer.swimmerBirthYear == int.MinValue ? string.Empty : swimmer.swimmerBirthYear.ToString(),
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        swimmer.swimmerLicense,
                                                                        swimmer.swimmerGender,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        string.Empty,                                                                      
                                                                        swimmer },
                                                            parentnode);

                newnode.StateImageIndex = (swimmer.swimmerGender.Equals("F")) ? csTreeMeetManager.TREE_IMAGE_WOMAN : csTreeMeetManager.TREE_IMAGE_MAN;

                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();

                treeMeetPreview.Refresh();

                return newnode;
            }
            catch (Exception ex)
            {
                treeMeetPreview.EndUnboundLoad();
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Adds one club row with the fixed club icon. The club's license goes in the seventh
        /// column, where the other layouts keep the swimmer license, and the club object itself
        /// goes last.
        /// </summary>
        private TreeListNode createSingleNodeClub(csMeetClub club, TreeListNode parentnode)
        {
            try
            {
                treeMeetPreview.BeginUnboundLoad();

                var newnode = treeMeetPreview.AppendNode(
                                                            new object[] {club.clubName,
                                                                        club.ClubShortName,
                                                                        club.clubCity,
                                                                        club.clubCountry,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        club.clubLicense,
                                                                        string.Empty,                                                                       
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        string.Empty,                                                                       
                                                                        club },
                                                            parentnode);

                newnode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_CLUB;

                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();

                treeMeetPreview.Refresh();

                return newnode;
            }
            catch (Exception ex)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Only top-level nodes are scanned. That covers every row, because all loaders append with
        /// a null parent.
        /// </summary>
        private void selectSwimmerAndExit()
        {
            foreach (TreeListNode node in treeMeetPreview.Nodes)
            {
                if (node.Selected)
                {
                    switch (swimmerClubMode)
                    {
                        case (int)MODE_FORM.event_swimmer:
                            // Uses an as-cast, so a node whose object is not a csMeetSwimmer adds
                            // null to the list instead of throwing.
                            var swimmer = node.GetValue(csTreeMeetManager.TREE_ENTRIES_ADD) as csMeetSwimmer;
                            listSwimmerClubSelected.Add(swimmer);

                            break;
                        case (int)MODE_FORM.swimmer:
                            swimmerSelected = (node.GetValue(csTreeMeetManager.TREE_ENTRIES_ADD) as csMeetSwimmerEvent);
                            // Also hands the selected tree node itself to Program.MeetManager, in
                            // addition to the entry object.
                            Program.MeetManager.freeSwimmerSelected = node;
                            listSwimmerSelected.Add(swimmerSelected);
                            break;
                        case (int)MODE_FORM.relay:
                            // Overwritten for each selected node. With single selection this is
                            // the one chosen club; if none is selected the earlier empty club
                            // stays.
                            clubSelected = (node.GetValue(csTreeMeetManager.TREE_ENTRIES_ADD) as csMeetClub);                            
                            break;
                    }
                }
            }

            // Hides instead of disposing, so the caller can still read the public result fields
            // after the form goes away.
            this.Hide();
        }

        /// <summary>
        /// A double-click acts like OK, using the rows selected at that moment, which normally
        /// include the clicked row.
        /// </summary>
        private void treeMeetPreview_DoubleClick(object sender, EventArgs e)
        {
            selectSwimmerAndExit();
        }

        #endregion
        /// <summary>
        /// Selected rows get design preset 3, so multi-selected rows stay highlighted. Styling
        /// errors are dropped so painting goes on.
        /// </summary>
        private void treeMeetPreview_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Escape acts like Cancel: the form is disposed and true is returned, so the key goes no
        /// further. An exception here also returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    this.Dispose();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                return true;
            }
        }


        #region BUTTONS ZONE

        /// <summary>
        /// Disposes the form without running the selection, so the result fields keep their
        /// starting values.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Saves through the same path as a double-click.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            selectSwimmerAndExit();
        }

        /// <summary>
        /// Header drawing is left to csDesignManager.
        /// </summary>
        private void treeMeetPreview_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        /// <summary>
        /// Caption painting of the title group is left to csDesignManager.
        /// </summary>
        private void groupTitle_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupTitle);
        }

        #endregion
    }
}
