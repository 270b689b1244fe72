/*
 * Maintains a tree of the current meet's clubs, their swimmers with individual event entries, and
 * their relay teams with members, and lets the user add, edit, delete, validate, print, import and
 * export them. Each row is an eighteen-value array that holds a key string, built from markers, in
 * the hidden SIGLAS column. Menus, toolbar states, cell colors and deletions all branch on which
 * markers that key contains and on how deep the row sits: club, group, swimmer or relay entry,
 * then event or member. Adds and edits go through modal forms (frmClub, frmSwimmers, frmRelays),
 * whose results are written into the rows. Deletions remove the row and then call the meet model.
 * A one-second timer rebuilds the status strip from the rows' state icons, and the tree's event
 * handlers are detached while rows are built in bulk.
 */
using SyneLin.AppActions.Common;

using SyneLin.AppActions.Meet;

using SyneLin.DataModel;

using SyneLin.Forms;


using SyneLin.Properties;

using SyneLin.Reports;

using SyneLin.TranslateResources;

using SyneLin.ViewModel;

using DevExpress.Utils;

using DevExpress.Utils.DragDrop;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraReports.UI;

using DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Columns;

using DevExpress.XtraTreeList.Nodes;

using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Drawing;

using System.IO;

using System.Xml;

using System.Xml.Serialization;

using System.Windows.Forms;

using System.Threading;


namespace SyneLin
{
    /// <summary>
    /// WinForms form over a DevExpress TreeList, treeMeetPreview. The tree is unbound: rows are
    /// appended as value arrays rather than bound to a data source. The column order made in
    /// CreateColumns and the array order in createSingleNode and createSwimmerRelayEntryNode must
    /// therefore stay in step.
    /// </summary>
    public class frmEntryManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for the designer-created components such as the timer, the image collection
        /// and the dialogs; Dispose releases it.
        /// </summary>
        private IContainer components;

        public frmEntryManager()
        {
            InitializeComponent();
            // Shows a loading splash before the form loads. initializeForm hides it once the tree
            // is built, so these two calls bracket the whole first load.
            csScreenLoadManager.loadSplashScreen(2);

        }

     





        private void frmEntryManager_Load(object sender, EventArgs e)
        {
            // Runs the full build on the Load event, after the designer has created the controls
            // and subscribed the tree's handlers.
            initializeForm();
        }





        /// <summary>
        /// Rebuilds the whole form from the meet model. It also runs after an import and for
        /// toolbar code 13, so it starts by clearing both rows and columns. The columns must be
        /// recreated before loadMemoryData appends rows, because every row is an eighteen-value
        /// array matched to the columns by position.
        /// </summary>
        private void initializeForm()
        {
            try
            {

                csDesignManager.setTreeListAppearance(treeMeetPreview);
                csDesignManager.applyStatusBarAppearance(statusEntries, true, false);
                treeMeetPreview.Nodes.Clear();
                treeMeetPreview.Columns.Clear();
                CreateColumns(treeMeetPreview);
                treeMeetPreview.ExpandAll();
                loadLanguage();
                // Only the add-club button is enabled at first. checkNodeFocus later sets the
                // buttons for whichever level the user selects.
                enableControlBarButtons(true, false, false, false, false, false, false, false, false);
                // The window title shows the meet's path.
                Text = Program.MeetManager.TaltaniaMeet.meetPath;

                loadMemoryData();

                // Clears focus after loading so that no row starts selected, leaving the toolbar
                // state set above in place until the user picks a row.
                treeMeetPreview.FocusedNode = null;
                // Hiding the splash here covers the first load started by the constructor and also
                // the reload after importEntries, which shows its own splash.
                csScreenLoadManager.Hide();

            }
            catch (Exception) { }
        }




        /// <summary>
        /// Puts a button editor on the caption column, so the focused row shows a glyph button at
        /// its right edge; pressing it opens the event picker through showEntryEventComboForm. Each
        /// call makes a new RepositoryItemButtonEdit and replaces whatever editor the column had
        /// before, such as a combo box.
        /// </summary>
        private void createColumnButtonEvents()
        {
            try
            {
                RepositoryItemButtonEdit itemButton = new RepositoryItemButtonEdit();
                itemButton.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                itemButton.Buttons[0].Caption = string.Empty;
                itemButton.Buttons[0].IsLeft = false;
                itemButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                itemButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(showEntryEventComboForm);
                itemButton.AppearanceFocused.BackColor = csDesignManager.ColorMagenta;

                // ShowForFocusedRow makes the button appear only on the focused row. That is why
                // the click handler can act on FocusedNode instead of looking up the row that owns
                // the button.
                treeMeetPreview.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedRow;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].ColumnEdit = itemButton;

                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = true;

            }
            catch (Exception) { }
        }
        private void showEntryEventComboForm(object sender, ButtonPressedEventArgs e)
        {
            // Passes the focused row itself, not its model object, to
            // csEntryManager.showEventsForm.
            csEntryManager.showEventsForm(treeMeetPreview.FocusedNode);
        }


        private void loadLanguage()
        {
            groupEntriesGrid.Text = Strings.ENTRIES_Title;
        }



        /// <summary>
        /// Opens the club form in new-club mode, so no existing club or row is passed.
        /// </summary>
        private void addNewClub()
        {
            openformClub(null, true, null);
        }



        /// <summary>
        /// Builds the eighteen columns in the order the row arrays use: the caption at 397 pixels;
        /// five visible columns of 145 pixels for entry time, course, timing, date and place; the
        /// hidden key column named SIGLAS; and eleven unnamed hidden columns of width 0. The hidden
        /// columns hold gender, validated flags, relay team, event key, club short name and the
        /// row's model object. BeginUpdate and EndUpdate keep the grid from redrawing after each
        /// column.
        /// </summary>
        private void CreateColumns(TreeList treeEntries)
        {
            try
            {

                treeEntries.BeginUpdate();
                TreeListColumn column = new TreeListColumn();
                RepositoryItemComboBox combo = new RepositoryItemComboBox();
                // col is post-incremented, so each call takes the next index, 0 through 17.
                int col = 0;
                treeEntries.OptionsView.AutoWidth = false;
                treeEntries.OptionsBehavior.Editable = true;

                // The first column's header is the meet name rather than a resource string, so it
                // shows the meet that was loaded when initializeForm ran.
                csAppManager.addTreeColumn(treeEntries, col++, Program.MeetManager.TaltaniaMeet.meetName, true, true, null, 397);
                csAppManager.addTreeColumn(treeEntries, col++, Strings.ENTRIES_TreeEntrytime, true, true, null, 145);
                csAppManager.addTreeColumn(treeEntries, col++, Strings.ENTRIES_TreeCourse, true, true, null, 145);
                csAppManager.addTreeColumn(treeEntries, col++, Strings.ENTRIES_TreeTiming, true, true, null, 145);
                csAppManager.addTreeColumn(treeEntries, col++, Strings.ENTRIES_TreeDate, true, true, null, 145);
                csAppManager.addTreeColumn(treeEntries, col++, Strings.ENTRIES_TreePlace, true, true, null, 145);
                // SIGLAS is the field name that FindNodeByFieldValue uses in openformClub and
                // updateNodeTree; renaming this column breaks those lookups.
                csAppManager.addTreeColumn(treeEntries, col++, "SIGLAS", false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);
                csAppManager.addTreeColumn(treeEntries, col++, string.Empty, false, false, null, 0);


                treeEntries.EndUpdate();


            }
            catch (Exception) { }
        }

        /// <summary>
        /// Appends one row under parentNode, or at the root when parentNode is null, and returns
        /// it. The array places nodeCaption through EntryPlace in the six visible columns, nodeKey
        /// in SIGLAS, then genderSwimmer and validated, eight empty strings, and nodeObject last.
        /// Each append is wrapped in BeginUnboundLoad and EndUnboundLoad, followed by a full expand
        /// and a refresh. Any exception shows a critical-error box and returns null.
        /// </summary>
        private TreeListNode createSingleNode(string nodeCaption, string Entrytime, string EntryCourse, string EntryTiming, string EntryDate, string EntryPlace, string nodeKey, TreeListNode parentNode, int imageIndex, object nodeObject, string genderSwimmer = "", string validated = "")
        {
            try
            {
                treeMeetPreview.BeginUnboundLoad();
                TreeListNode node = treeMeetPreview.AppendNode(new object[] { nodeCaption, Entrytime, EntryCourse, EntryTiming, EntryDate, EntryPlace, nodeKey, genderSwimmer, validated, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, nodeObject }, parentNode);
                // StateImageIndex picks the row's small icon from imageTree. setStatusBar later
                // counts rows by this index, so the icon also serves as the row's validation
                // state.
                node.StateImageIndex = imageIndex;
                // Expanding after every append keeps the whole tree open as rows arrive.
                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();
                return node;
            }
            catch (Exception)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }
    

        /// <summary>
        /// Appends an entry row for an individual event or a relay team. Its array differs from
        /// createSingleNode's: index 8 holds 0, relayTeam goes to index 9, validated to 10,
        /// keyEvent to 11 and clubShortName to 16. nodeKey and gender stay at 6 and 7, and
        /// nodeObject stays at 17. Code that reads the relay team, event key or club short name
        /// therefore finds them only on rows made here. Failure handling is the same as in
        /// createSingleNode.
        /// </summary>
        private TreeListNode createSwimmerRelayEntryNode(string nodeCaption, string Entrytime, string EntryCourse, string EntryTiming, string EntryDate, string EntryPlace, string nodeKey, string gender, bool relay, TreeListNode parentNode, int indexImage, object nodeObject, string relayTeam = "", string validated = "", string keyEvent = "", string clubShortName = "")
        {
            try
            {
                treeMeetPreview.BeginUnboundLoad();
                TreeListNode node = treeMeetPreview.AppendNode(new object[] { nodeCaption, Entrytime, EntryCourse, EntryTiming, EntryDate, EntryPlace, nodeKey, gender, 0, relayTeam, validated, keyEvent, string.Empty, string.Empty, string.Empty, string.Empty, clubShortName, nodeObject }, parentNode);
                node.StateImageIndex = indexImage;
                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();
                return node;
            }
            catch (Exception)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }




        /// <summary>
        /// Shows frmClub modally, either blank for a new club or filled from itemClub, and changes
        /// the tree only when the form reports applyChanges. A new club gets a root club row, then
        /// a Swimmers group, then a Relays group, in that order. getNodeClub relies on the Swimmers
        /// group being the club's first child, and addEventToSwimmerRelaySelected relies on the
        /// Relays group being its last.
        /// </summary>
        private void openformClub(csMeetClub itemClub, bool newClub, TreeListNode nodeSelected)
        {
            try
            {
                frmClub formClub = new frmClub();
                if (newClub)
                {
                    formClub.openNewClub();
                }
                else { 
                    formClub.loadDataClub(itemClub);
                }
                // ShowDialog blocks until the form closes; applyChanges then says whether anything
                // is written back.
                formClub.ShowDialog();
                if (newClub && formClub.applyChanges)
                {

                    // clubInserted is read after the dialog closes. The club's license becomes the
                    // suffix of all three keys; for example, license 123 gives *CLUB*CL_123,
                    // *SWIMMERS*123 and *RELAYS*123.
                    TreeListNode parent = createClubNode(formClub.clubInserted.clubName, formClub.clubInserted.clubLicense, formClub.clubInserted);
                    createSingleNode(Strings.ENTRIES_Swimmers, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "*SWIMMERS*" + formClub.clubInserted.clubLicense, parent, csTreeMeetManager.TREE_IMAGE_ENTRIES_SWIMMER, formClub.clubInserted);
                    TreeListNode nodeRelayAnterior = treeMeetPreview.FindNodeByFieldValue("SIGLAS", "*RELAYS*" + formClub.clubInserted.clubLicense);


                    createSingleNode(Strings.ENTRIES_TreeRelays, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "*RELAYS*" + formClub.clubInserted.clubLicense, parent, csTreeMeetManager.TREE_IMAGE_RELAY, formClub.clubInserted);

                }

                // For an edit, the selected row's object and caption are replaced from the form.
                // The three updateNodeTree calls pass the same license as both old and new value,
                // so they find rows by the form's license and rewrite each key to the same text.
                // Only the club row's caption changes, because the group calls pass an empty
                // caption.
                if (!newClub && formClub.applyChanges)
                {
                    nodeSelected.SetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT, formClub.clubInserted);
                    nodeSelected.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, formClub.clubInserted.clubName);
                    updateNodeTree("*CLUB*CL_", formClub.clubInserted.clubLicense, formClub.clubInserted.clubLicense, formClub.clubInserted.clubName);
                    updateNodeTree("*RELAYS*", formClub.clubInserted.clubLicense, formClub.clubInserted.clubLicense, string.Empty);
                    updateNodeTree("*SWIMMERS*", formClub.clubInserted.clubLicense, formClub.clubInserted.clubLicense, string.Empty);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the tree from Program.MeetManager.TaltaniaMeet.meetClubs. For each club it adds a
        /// club row and a Swimmers group holding one row per swimmer, each with one entry row per
        /// event entry. It then adds a Relays group with one row per relay team, each with one
        /// member row per relay swimmer. Tree events are detached for the whole build, so appending
        /// rows does not run the focus, menu or cell-change handlers. With no clubs the tree stays
        /// empty and only the reattach runs.
        /// </summary>
        private void loadMemoryData()
        {
            try
            {
                TreeListNode nodeClub = null;
                TreeListNode nodeSwimmers = null;
                TreeListNode nodeEntries = null;
                TreeListNode nodeRelays = null;
                TreeListNode nodeClubEntry = null;
                enableTreeEvents(false);
                Random rnd = new Random();

                if (Program.MeetManager.TaltaniaMeet.meetClubs.Count != 0)
                {
                    // Sorting happens before the loops, so swimmer rows appear in the model's
                    // sorted order.
                    Program.MeetManager.sortSwimmers();
                    foreach (csMeetClub clubItem in Program.MeetManager.TaltaniaMeet.meetClubs)
                    {
                        nodeClub = createClubNode(clubItem.clubName, clubItem.clubLicense, clubItem);

                        nodeSwimmers = createSingleNode(Strings.ENTRIES_Swimmers, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "*SWIMMERS*" + clubItem.clubLicense, nodeClub, csTreeMeetManager.TREE_IMAGE_ENTRIES_SWIMMER, clubItem);

                        foreach (csMeetSwimmer swimmerItem in clubItem.swimmersList)
                        {

                            // Gender M picks the man icon; any other value, including an empty
                            // one, picks the woman icon.
                            int indexImage = swimmerItem.swimmerGender.Equals("M") ? csTreeMeetManager.TREE_IMAGE_MAN : csTreeMeetManager.TREE_IMAGE_WOMAN;

                            // The caption is name, family name, a dash and the birth year, for
                            // example N F-2005. A birth year of int.MinValue marks it as unknown
                            // and leaves the caption ending in a dash. The key nests the swimmer
                            // under its club, as in *SWIMMERS*123*SWIMMER*SW_456, and the
                            // swimmer's gender goes into the gender column.
                            nodeEntries = createSingleNode($"{swimmerItem.swimmerName} {swimmerItem.swimmerFamilyName}-{(swimmerItem.swimmerBirthYear == int.MinValue ? string.Empty : swimmerItem.swimmerBirthYear.ToString())}", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "*SWIMMERS*" + clubItem.clubLicense + "*SWIMMER*SW_" + swimmerItem.swimmerLicense, nodeSwimmers, indexImage, swimmerItem, swimmerItem.swimmerGender);

                            foreach (csMeetSwimmerEvent eventItem in swimmerItem.swimmerEntriesList)
                            {
                                string eventCaption = Program.MeetManager.getDescriptionForEntries(eventItem);

                                // The event key follows *EVENT_*, giving keys such as
                                // *SWIMMERS*123*SWIMMER*SW_456*EVENT_*E1. The same event key also
                                // goes into the event-key column, which the popup menu and the
                                // status bar read. The row's gender comes from the event, not from
                                // the swimmer.
                                nodeClubEntry = createSwimmerRelayEntryNode(eventCaption, eventItem.SwimmerEntryTime, eventItem.SwimmerEntryPool, eventItem.SwimmerTiming, eventItem.SwimmerEntryDate, eventItem.SwimmerEntryPlace, "*SWIMMERS*" + clubItem.clubLicense + "*SWIMMER*SW_" + swimmerItem.swimmerLicense + "*EVENT_*" + eventItem.EventKey, Program.MeetManager.getGenderByEvent(eventItem.EventKey), false, nodeEntries, csTreeMeetManager.TREE_IMAGE_EVENT, eventItem, string.Empty, string.Empty, eventItem.EventKey);
                                string seed = string.Empty;
                                string seedLane = string.Empty;
                                bool seedChanged = false;
                                // The icon is set by a sequence of assignments, and the last one
                                // that applies wins. It starts as the OK flag, switches to the
                                // warning icon when the entry changed since seeding, and to the no
                                // flag when validateSelectedNode rejects the row. An OmegaImport
                                // entry with no entry time ends with the OK flag whatever came
                                // before. For example, a changed entry that fails validation ends
                                // with the no flag.
                                nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_OK_FLAG;
                                // Whatever isSwimmerEventSeeded returns, EntryChanged takes the
                                // seedChanged value it wrote through ref. seedLane and seed are
                                // filled by the call but not used here.
                                if (Program.MeetManager.isSwimmerEventSeeded(eventItem.EventKey, eventItem.EventIdInternal, string.Empty, swimmerItem.swimmerLicense, ref seedLane, ref seed, ref seedChanged))
                                {
                                    eventItem.EntryChanged = seedChanged;
                                }
                                else
                                {
                                    eventItem.EntryChanged = seedChanged;
                                }

                                if (eventItem.EntryChanged)
                                {
                                    nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_IMAGE_WARNING;
                                }

                                // modeLoad true is the mode used while rows are being built, as
                                // opposed to being edited.
                                if (!validateSelectedNode(nodeClubEntry, true))
                                {
                                    nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_NO_FLAG;
                                }

                                if(eventItem.OmegaImport && string.IsNullOrEmpty(eventItem.SwimmerEntryTime))
                                {
                                    nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_OK_FLAG;
                                }

                            }

                        }

                        // The Relays group is added after all swimmer rows, so it is the club's
                        // last child.
                        nodeRelays = createSingleNode(Strings.ENTRIES_TreeRelays, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "*RELAYS*" + clubItem.clubLicense, nodeClub, csTreeMeetManager.TREE_IMAGE_RELAY, clubItem);


                        foreach (csMeetRelay relayItem in clubItem.relaysEntryList)
                        {

                            string eventCaption = Program.MeetManager.getDescriptionForEntries(relayItem);
                            // A relay key joins *RELAYS*, the club license, *RELAY_EVENT_*, the
                            // team number and the event key, for example
                            // *RELAYS*123*RELAY_EVENT_*2E5. The team number and the club short
                            // name also go into their own columns, where deleteRelay and
                            // setStatusBar read them.
                            nodeClubEntry = createSwimmerRelayEntryNode(eventCaption, relayItem.RelayEntryTime, relayItem.RelayPool, relayItem.RelayTiming, relayItem.RelayEntryDate, relayItem.RelayEntryPlace, "*RELAYS*" + clubItem.clubLicense + "*RELAY_EVENT_*" + relayItem.RelayNumberTeam + relayItem.EventKey, Program.MeetManager.getGenderByEvent(relayItem.EventKey), false, nodeRelays, csTreeMeetManager.TREE_IMAGE_EVENT, relayItem, relayItem.RelayNumberTeam, string.Empty, relayItem.EventKey, clubItem.ClubShortName);
                            string seed = string.Empty;
                            string seedLane = string.Empty;
                            bool seedChanged = false;
                            bool validatedEvent = false;
                            // Relay seeding is looked up by event key, internal event id, relay id
                            // and team number, with the relay flag set and the club's short name
                            // and SplashID passed. A SplashID of int.MinValue is passed as an
                            // empty string. The return value marks the relay as already placed in
                            // a heat.
                            validatedEvent = Program.MeetManager.isSwimmerEventSeeded(relayItem.EventKey, relayItem.EventIdInternal, relayItem.RelayID, relayItem.RelayNumberTeam, ref seedLane, ref seed, ref seedChanged, true, clubItem.ClubShortName, clubItem.SplashID == int.MinValue ? string.Empty : clubItem.SplashID.ToString());
                            // A relay row keeps its event icon unless a rule applies. It gets the
                            // warning icon when seeding changed, and the no flag when validation
                            // fails. If it passes, it gets the info icon when seeded and
                            // unchanged. The OmegaImport override with no entry time applies last.
                            // A seeded, unchanged, valid relay thus shows the info icon, which
                            // setStatusBar counts as seeded.
                            if (seedChanged)
                            {
                                nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_IMAGE_WARNING;
                            }
                            if (!validateSelectedNode(nodeClubEntry, true))
                            {
                                nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_NO_FLAG;
                            }
                            else
                            {
                                if (!seedChanged && validatedEvent)
                                {
                                    nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_IMAGE_INFO;
                                }
                            }

                            if (relayItem.OmegaImport && string.IsNullOrEmpty(relayItem.RelayEntryTime))
                            {
                                nodeClubEntry.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_OK_FLAG;
                            }

                            foreach (csMeetSwimmer member in relayItem.swimmersList)
                            {
                                string relayMembers = nodeClubEntry.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString() + "*RELAY_MEMBERS*";

                                int indexImage = member.swimmerGender.Equals("M") ? csTreeMeetManager.TREE_IMAGE_MAN : csTreeMeetManager.TREE_IMAGE_WOMAN;
                                // Member rows are plain single rows keyed by the swimmer's license
                                // alone. deleteSelectedSwimmer finds them again by comparing that
                                // key with the license.
                                createSingleNode(member.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, member.swimmerLicense, nodeClubEntry, indexImage, member);
                            }
                        }
                       
                    }

                    // checkNodeFocus sets the toolbar for the selection after the build, and it
                    // detaches and reattaches tree events itself before the reattach below runs.
                    checkNodeFocus();
                }


                enableTreeEvents(true);


            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds a root row, with a null parent, whose key is *CLUB*CL_ plus the club id and whose
        /// model object is the club. It returns null if creation fails.
        /// </summary>
        private TreeListNode createClubNode(string clubName, string clubID, csMeetClub itemClub)
        {
            try
            {
                TreeListNode parentNode = null;
                return createSingleNode(clubName, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "*CLUB*CL_" + clubID, parentNode, csTreeMeetManager.TREE_IMAGE_CLUB, itemClub);
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Validates an entry row through csEntryManager.validateEntryNode. A null argument means
        /// the current selection, found by getNodeSelected at full depth. Any exception counts as
        /// invalid, so callers treat errors the same as a failed check.
        /// </summary>
        private bool validateSelectedNode(TreeListNode nodetoCheck, bool modeLoad)
        {
            try
            {
                TreeListNode nodeSelected = null;

                if (nodetoCheck is null)
                    nodeSelected = getNodeSelected(true, true);
                else
                    nodeSelected = nodetoCheck;

                return csEntryManager.validateEntryNode(nodeSelected, treeMeetPreview, modeLoad);

            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// After a cell edit, the selected row is validated in edit mode, with modeLoad false. The
        /// popup handler is removed for the duration and added back with one +=, so one
        /// subscription is taken off and one is put back.
        /// </summary>
        private void treeMeetPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                treeMeetPreview.PopupMenuShowing -= treeMeetPreview_PopupMenuShowing;
                validateSelectedNode(null, false);
                treeMeetPreview.PopupMenuShowing += treeMeetPreview_PopupMenuShowing;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Focus changes set the toolbar and editability through checkNodeFocus, with the popup
        /// handler removed and restored around the call as in the cell-change handler.
        /// </summary>
        private void treeMeetPreview_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                treeMeetPreview.PopupMenuShowing -= treeMeetPreview_PopupMenuShowing;
                checkNodeFocus();
                treeMeetPreview.PopupMenuShowing += treeMeetPreview_PopupMenuShowing;
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Replaces the tree's context menu with actions for the selected row. A right-click where
        /// no row is under the point returns early and leaves the menu untouched. Otherwise the
        /// default items are cleared and the menu is built from the key of the row getNodeSelected
        /// returns, which may differ from the row under the mouse. The three marker tests are
        /// separate ifs, so every key is checked against all three. Relay member rows, keyed by a
        /// bare license, match none of them and get an empty menu.
        /// </summary>
        private void treeMeetPreview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                TreeListHitInfo hitInfo = (sender as TreeList).CalcHitInfo(e.Point);
                TreeListNode nodeSelected = null;

                TreeListNode selectedNode = hitInfo.Node;
                if (selectedNode == null)
                    return;

                nodeSelected = getNodeSelected(true, true);
                e.Menu.Items.Clear();
                DevExpress.Utils.Menu.DXMenuItem item = null;

                string flagSex = string.Empty;

                // All branching below uses this key. The marker tests are substring searches, and
                // a swimmer event key contains *SWIMMERS*, *SWIMMER*SW_ and *EVENT_* together.
                // That is why the checks nest from the most general marker to the most specific.
                string key = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();

                // Club rows get print-all and print-club items, then add, edit and delete club
                // items in a new group. getClubData receives the full row key here.
                if (key.IndexOf("*CLUB*CL_") != -1)
                {


                    item = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintAllEntries, new EventHandler(printAllEntries)) { Tag = nodeSelected };
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_PRINTER];
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);


                    csMeetClub club = Program.MeetManager.getClubData(key);

                    // The csTreeNodes object carries the row and the club to printClubEntry
                    // through the item's Tag; the SESSION and START_LIST strings are passed to its
                    // constructor as given.
                    csTreeNodes data = new csTreeNodes(nodeSelected, null, "SESSION", "START_LIST");
                    data.generalObject = club;

                    item = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintEntries + club.clubName, new EventHandler(printClubEntry)) { Tag = data };
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_PRINTER];
                    e.Menu.Items.Add(item);



                    item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_EDIT_Addclub, new EventHandler(addClubMenu)) { Tag = nodeSelected };
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_ADD];
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);

                    item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_EditClub + club.clubName, new EventHandler(editClubMenu)) { Tag = nodeSelected };
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_EDIT_TEAM];
                    e.Menu.Items.Add(item);

                    item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_EDIT_DeleteClub + club.clubName, new EventHandler(deleteClubMenu)) { Tag = nodeSelected };
                    item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_NO];
                    e.Menu.Items.Add(item);



                }
                if (key.IndexOf("*SWIMMERS*") != -1)
                {
                    if (key.IndexOf("*SWIMMER*SW_") != -1)
                    {
                        if (key.IndexOf("*EVENT_*") != -1)
                        {

                            // A swimmer event row sits three levels below its club: event,
                            // swimmer, Swimmers group, club. The delete item names the event by
                            // calling getEventName on the key stored in the event-key column.
                            TreeListNode nodeSwimmer = nodeSelected.ParentNode;
                            TreeListNode nodeClub = nodeSelected.ParentNode.ParentNode.ParentNode;
                            string eventKey = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString();

                            item = new DevExpress.Utils.Menu.DXMenuItem(Strings.MEET_PROGRAM_DeleteEvent + " " + Program.MeetManager.getEventName(eventKey), new EventHandler(deleteEventSwimmerMenu)) { Tag = nodeSelected };
                            item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_NO];
                            e.Menu.Items.Add(item);



                            // The seeded flag is read as text from its column. Anything TryParse
                            // cannot read counts as not seeded, and so does a null value, because
                            // ToString then throws inside this try.
                            bool validatedEvent = false;
                            try
                            {
                                bool.TryParse(nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED).ToString(), out validatedEvent);
                            }
                            catch (Exception) { validatedEvent = false; }

                            if (validatedEvent)
                            {
                                // When the row is seeded, an information item with no click
                                // handler shows the heat and lane, read from their columns and
                                // placed between two localized text parts.
                                item = new DevExpress.Utils.Menu.DXMenuItem($"{Strings.ENTRIES_SwimmerSeedInHeat1}" + nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_HEAT).ToString() + $"{Strings.ENTRIES_SwimmerSeedInHeat2}" + nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_LANE).ToString(), null) { Tag = nodeSelected };
                                item.BeginGroup = true;
                                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_INFO];
                                e.Menu.Items.Add(item);
                            }

                            // A second information item warns that the entry changed after
                            // seeding. It needs a changed flag that reads TRUE in any letter case,
                            // together with the seeded flag. The single & evaluates both sides, so
                            // the changed column is read even when the row is not seeded.
                            if (!string.IsNullOrEmpty(nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED).ToString()) & validatedEvent)
                            {
                                if (nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED).ToString().ToUpper().Equals("TRUE"))
                                {
                                    item = new DevExpress.Utils.Menu.DXMenuItem($"{Strings.ENTRIES_ChangedData1}" + "\n" + $"{Strings.ENTRIES_ChangedData2}" + "\n" + $"{Strings.ENTRIES_ChangedData3}", null) { Tag = nodeSelected };
                                    item.BeginGroup = true;
                                    item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WARNING];
                                    e.Menu.Items.Add(item);
                                }
                            }

                        }
                        else
                        {
                            // For a swimmer row, the club license comes from the grandparent's key
                            // and the swimmer license from this row's key. For example, key
                            // *SWIMMERS*123*SWIMMER*SW_456 with club 123 gives 456.
                            string clubName = nodeSelected.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().Replace("*CLUB*CL_", string.Empty);
                            string swimmerName = key.Replace("*SWIMMERS*" + clubName + "*SWIMMER*SW_", string.Empty);

                            csMeetSwimmer swimmer = Program.MeetManager.getSwimmerData(clubName, swimmerName);
                            csMeetClub club = Program.MeetManager.getClubData(clubName);

                            // The print item gets a csTreeNodes holding both the club and the
                            // swimmer; the other swimmer items get the row itself as Tag.
                            csTreeNodes data = new csTreeNodes(nodeSelected, null, "SESSION", "START_LIST");
                            data.generalObject = club;
                            data.generalObject2 = swimmer;

                            item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_EditSwimmer + swimmer.swimmerFamilyName + ", " + swimmer.swimmerName, new EventHandler(editSwimmerMenu)) { Tag = nodeSelected };
                            item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_EDIT_SWIMMER];
                            e.Menu.Items.Add(item);

                            // The description item's text depends on the swimmer's
                            // AdditionalDescription: the add text when it is empty, otherwise the
                            // update text followed by the current description.
                            item = new DevExpress.Utils.Menu.DXMenuItem(string.IsNullOrEmpty(swimmer.AdditionalDescription) ? Strings.MEET_PROGRAM_AddDescription : (Strings.MEET_PROGRAM_UpdateDescription + " " + swimmer.AdditionalDescription), new EventHandler(addAditionalDescription)) { Tag = nodeSelected };
                            item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE];
                            e.Menu.Items.Add(item);



                            item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_Deleteswimmer + swimmer.swimmerFamilyName + ", " + swimmer.swimmerName, new EventHandler(deleteSwimmerMenu)) { Tag = nodeSelected };
                            item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_NO];
                            e.Menu.Items.Add(item);

                            item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_AddEvent, new EventHandler(addEventSwimmerMenu)) { Tag = nodeSelected };
                            item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_ADD];
                            item.BeginGroup = true;
                            e.Menu.Items.Add(item);

                            item = new DevExpress.Utils.Menu.DXMenuItem(Strings.REPORTS_PrintEntriesSwimmer + swimmer.swimmerName + " " + swimmer.swimmerFamilyName, new EventHandler(printClubEntry)) { Tag = data };
                            item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_PRINTER];
                            e.Menu.Items.Add(item);
                        }


                    }
                    else
                    {
                        // A Swimmers group row, whose key has *SWIMMERS* but no swimmer marker,
                        // offers only adding a swimmer.
                        item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_Addswimmer, new EventHandler(addSwimmerMenu)) { Tag = nodeSelected };
                        item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_ADD];
                        e.Menu.Items.Add(item);
                    }
                }

                if (key.IndexOf("*RELAYS*") != -1)
                {
                    // Relay entry rows offer edit and delete, then the same seeded and changed
                    // information items as swimmer events. Here the changed item does not also
                    // require the seeded flag.
                    if (key.IndexOf("*RELAY_EVENT_*") != -1)
                    {
                        TreeListNode nodeRelay = nodeSelected.ParentNode;
                        TreeListNode nodeClub = nodeSelected.ParentNode.ParentNode.ParentNode;
                        string eventKey = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString();

                        item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_RELAYS_EditSelectedRelay + Program.MeetManager.getEventName(eventKey), new EventHandler(editRelayMenu)) { Tag = nodeSelected };
                        item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_EDIT_TEAM];
                        e.Menu.Items.Add(item);


                        item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_EDIT_DeleteRelay + Program.MeetManager.getEventName(eventKey), new EventHandler(deleteRelayMenu)) { Tag = nodeSelected };
                        item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_NO];
                        e.Menu.Items.Add(item);


                        bool validatedEvent = false;
                        try
                        {
                            bool.TryParse(nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED).ToString(), out validatedEvent);
                        }
                        catch (Exception) { validatedEvent = false; }

                        if (validatedEvent)
                        {
                            item = new DevExpress.Utils.Menu.DXMenuItem($"{Strings.ENTRIES_RelayInHeat1}" + nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_HEAT).ToString() + $"{Strings.ENTRIES_SwimmerSeedInHeat2}" + nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED_LANE).ToString(), null) { Tag = nodeSelected };
                            item.BeginGroup = true;
                            item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_INFO];
                            e.Menu.Items.Add(item);
                        }

                       


                        if (!string.IsNullOrEmpty(nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED).ToString()))
                        {
                            if (nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_CHANGED).ToString().ToUpper().Equals("TRUE"))
                            {
                                item = new DevExpress.Utils.Menu.DXMenuItem($"{Strings.ENTRIES_ChangedData1}" + "\n" + $"{Strings.ENTRIES_ChangedData2}" + "\n" + $"{Strings.ENTRIES_ChangedData3}", null) { Tag = nodeSelected };
                                item.BeginGroup = true;
                                item.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WARNING];
                                e.Menu.Items.Add(item);
                            }

                        }


                    }
                    else
                    {

                        // The Relays group row offers only adding a relay.
                        item = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_EDIT_Addrelay, new EventHandler(addRelayMenu)) { Tag = nodeSelected };
                        item.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_ADD];
                        e.Menu.Items.Add(item);
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The row travels in the menu item's Tag, and a missing sender or Tag ends the call
        /// quietly. csEntryManager.addDescription is called with false.
        /// </summary>
        private void addAditionalDescription(object sender, EventArgs e)
        {
            try
            {
                DevExpress.Utils.Menu.DXMenuItem itemS = sender as DevExpress.Utils.Menu.DXMenuItem;
                if (itemS == null)
                {
                    return;

                }
                TreeListNode nodeSelected = itemS.Tag as TreeListNode;
                if (nodeSelected == null)
                {
                    return;
                }

                csEntryManager.addDescription(nodeSelected, false);

            }
            catch (Exception) { }
        }



        /// <summary>
        /// Shares addEventToSwimmerRelaySelected with toolbar code 6, passing false, which opens
        /// the relay form instead of adding an inline event row.
        /// </summary>
        private void addRelayMenu(object sender, EventArgs e)
        {
            try
            {
                addEventToSwimmerRelaySelected(false);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shares addEventToSwimmerRelaySelected with toolbar code 9 and the add-events button,
        /// passing true to add an inline swimmer event row.
        /// </summary>
        private void addEventSwimmerMenu(object sender, EventArgs e)
        {
            try
            {
                addEventToSwimmerRelaySelected(true);
            }
            catch (Exception) { }
        }

        private void addSwimmerMenu(object sender, EventArgs e)
        {
            try
            {
                addSwimmer();
            }
            catch (Exception) { }
        }



        private void addClubMenu(object sender, EventArgs e)
        {
            try
            {
                addNewClub();
            }
            catch (Exception) { }
        }





        /// <summary>
        /// Prints entries for all clubs. The report call gets null instead of a csTreeNodes,
        /// together with the hidden logo picture box from the designer.
        /// </summary>
        private void printAllEntries(object sender, EventArgs e)
        {
            try
            {                
                csReportsManager.printEntriesByClub(true, logoTaltania, null);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Prints from the csTreeNodes stored in the menu item's Tag: the club for a club row, or
        /// the club and the swimmer for a swimmer row.
        /// </summary>
        private void printClubEntry(object sender, EventArgs e)
        {
            try
            {
                DevExpress.Utils.Menu.DXMenuItem itemS = sender as DevExpress.Utils.Menu.DXMenuItem;
                if (itemS is null)
                    return;

                csTreeNodes nodeSelected = itemS.Tag as csTreeNodes;
                if (nodeSelected is null)                
                    return;
                
                csReportsManager.printEntriesByClub(true, logoTaltania, nodeSelected);
            }
            catch (Exception) { }
        }

        private void deleteRelayMenu(object sender, EventArgs e)
        {
            deleteRelay();
        }

        private void editRelayMenu(object sender, EventArgs e)
        {
            editSelectedRelay();
        }


        /// <summary>
        /// Opens the relay form for the focused row when its object is a csMeetRelay, passing the
        /// Relays group as parent and the relay row as the row to refresh. Club, group and member
        /// rows fail the object check and are ignored.
        /// </summary>
        private void editSelectedRelay()
        {
            try
            {
                TreeListNode selectedNode = treeMeetPreview.FocusedNode;

                if ((selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) is csMeetRelay) && selectedNode != null)
                {
                    TreeListNode nodeRelay = selectedNode.ParentNode;
                    loadRelayForm(nodeRelay, false, selectedNode);
                }

            }
            catch (Exception) { }
        }




        private void deleteEventSwimmerMenu(object sender, EventArgs e)
        {
            deleteIndividualEvent();


        }

        private void deleteSwimmerMenu(object sender, EventArgs e)
        {
            deleteSelectedSwimmer();
        }

        private void editSwimmerMenu(object sender, EventArgs e)
        {
            editSelectedSwimmer(false);
        }
        private void deleteClubMenu(object sender, EventArgs e)
        {

            deleteSelectedClub();
        }
        private void editClubMenu(object sender, EventArgs e)
        {
            editSelectedClub();
        }






        /// <summary>
        /// Finds the first row whose SIGLAS value equals keyName plus keyPrevValue and rewrites its
        /// key to keyName plus keyNewValue. Caption and gender change only when non-empty strings
        /// are passed, so an empty string means keep the current value. With no match, the tree is
        /// left unchanged.
        /// </summary>
        private void updateNodeTree(string keyName, string keyPrevValue, string keyNewValue, string caption, string gender = "", bool validated = true)
        {
            try
            {
                TreeListNode myNode = null;
                myNode = treeMeetPreview.FindNodeByFieldValue("SIGLAS", keyName + keyPrevValue);

                if (myNode != null)
                {
                    if (!caption.Equals(string.Empty))
                    {
                        myNode.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, caption);
                    }
                    myNode.SetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY, keyName + keyNewValue);

                    if (!gender.Equals(string.Empty))
                    {
                        myNode.SetValue(csTreeMeetManager.TREE_ENTRIES_NODE_GENDER, gender);
                    }

                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Attaches (true) or detaches (false) the focus, popup and cell-change handlers together.
        /// The designer already subscribes them once, and += adds another subscription on every
        /// call. In this file each false is followed by a true once a batch of changes is done.
        /// </summary>
        private void enableTreeEvents(bool value)
        {
            try
            {
                if (value)
                {
                    treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeMeetPreview_FocusedNodeChanged);
                    treeMeetPreview.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(treeMeetPreview_PopupMenuShowing);
                    treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeMeetPreview_CellValueChanged);
                }
                else
                {
                    treeMeetPreview.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeMeetPreview_FocusedNodeChanged);
                    treeMeetPreview.PopupMenuShowing -= new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(treeMeetPreview_PopupMenuShowing);
                    treeMeetPreview.CellValueChanged -= new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeMeetPreview_CellValueChanged);
                }

            }
            catch (Exception) { }
        }









        private void btnNewTeam_Click(object sender, EventArgs e)
        {
            addNewClub();

        }

        /// <summary>
        /// Sets the toolbar buttons and the tree's Editable option from the selected row's depth
        /// and key. It walks club rows, their children, grandchildren and great-grandchildren
        /// without stopping, and each selected row it meets sets the buttons, so with one selected
        /// row the rule for that row's level applies. Editable starts false and becomes true only
        /// for a selected row three levels below the club. Tree events are detached during the
        /// walk, so changing options does not re-enter the focus handler.
        /// </summary>
        private void checkNodeFocus()
        {
            try
            {
                string keySelected = string.Empty;
                string clubName = string.Empty;
                string Key = string.Empty;
                string swimmerName = string.Empty;
                string keyEvent = string.Empty;
                string shortClubName = string.Empty;

                enableTreeEvents(false);

                treeMeetPreview.OptionsBehavior.Editable = false;

                foreach (TreeListNode nodeClub in treeMeetPreview.Nodes)
                {
                    if (nodeClub.Selected)
                    {
                        treeMeetPreview.OptionsBehavior.Editable = false;
                        // For a club row, the arguments, in enableControlBarButtons order, allow
                        // adding a club, deleting the club, adding a swimmer and adding a relay.
                        enableControlBarButtons(true, true, true, false, true, false, false, false, false);
                     
                    }
                    string branchKey = nodeClub.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                    string clubUserSelected = string.Empty;

                    foreach (TreeListNode clubNode in nodeClub.Nodes)
                    {
                        if (clubNode.Selected)
                        {
                            treeMeetPreview.OptionsBehavior.Editable = false;
                            if (clubNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().IndexOf("*RELAYS*") != -1)
                            {

                                // For a Relays group row, only adding a club and adding a relay
                                // are allowed.
                                enableControlBarButtons(true, false, false, false, true, false, false, false, false);

                            }
                            else
                            {
                                // For a Swimmers group row, only adding a club and adding a
                                // swimmer are allowed.
                                enableControlBarButtons(true, false, true, false, false, false, false, false, false);
                            }
                        }


                        if (clubNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().IndexOf("*RELAYS*") != -1)
                        {

                            string key = clubNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                        }
                        else
                        {

                            clubUserSelected = clubNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                        }

                        foreach (TreeListNode eventNode in clubNode.Nodes)
                        {
                            string clubNameRelay = string.Empty;
                            string swimmerNameRelay = string.Empty;
                            if (eventNode.Selected)
                            {

                                string nodeRel = nodeClub.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().Replace("*CLUB*CL_", string.Empty);
                                if (eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().IndexOf("*SWIMMER*SW_") != -1)
                                {
                                    string SwimKey = eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().Replace(clubUserSelected + "*SWIMMER*SW_", string.Empty);

                                    // For a swimmer row, adding a club, adding a swimmer, deleting
                                    // the swimmer and adding an event are allowed.
                                    enableControlBarButtons(true, false, true, true, false, false, true, false, false);

                                }
                                else
                                {

                                    string keyRelayEvent = eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().Replace(clubUserSelected + "*RELAY_EVENT_*", string.Empty);
                                    string relayGender = eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_GENDER).ToString();
                                    // For a relay entry row, adding a club, deleting the relay and
                                    // editing the relay are allowed. The row itself stays
                                    // read-only, and setColumnsEntries is called with true.
                                    enableControlBarButtons(true, false, false, false, false, true, false, false, true);

                                    bool validatedEvent = false;
                                    try
                                    {
                                        bool.TryParse(eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED).ToString(), out validatedEvent);
                                    }
                                    catch (Exception) { validatedEvent = false; }
                                    treeMeetPreview.OptionsBehavior.Editable = false;

                                    csEntryManager.setColumnsEntries(true, treeMeetPreview);
                                }
                            }


                            foreach (TreeListNode eventItemNode in eventNode.Nodes)
                            {
                                if (eventItemNode.Selected)
                                {
                                    // Rows at this depth are swimmer events or relay members. Only
                                    // keys containing *RELAY_MEMBERS* are excluded, and the member
                                    // rows built here carry a bare license as key, so both kinds
                                    // reach this branch. It allows adding a club and deleting an
                                    // event, and makes the tree editable.
                                    if (eventItemNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().IndexOf("*RELAY_MEMBERS*") == -1)
                                    {
                                        enableControlBarButtons(true, false, false, false, false, false, false, true, false);
                                        treeMeetPreview.OptionsBehavior.Editable = true;

                                        bool validatedEvent = false;
                                        try
                                        {
                                            bool.TryParse(eventItemNode.GetValue(csTreeMeetManager.TREE_ENTRIES_SEEDED).ToString(), out validatedEvent);
                                        }
                                        catch (Exception) { validatedEvent = false; }

                                        // Editors are reconfigured only for rows not yet seeded. A
                                        // row holding a csMeetSwimmerEvent decides by whether its
                                        // event is a relay event. A row without one, such as a
                                        // fresh row from addEventToSwimmerRelaySelected, decides
                                        // by whether its parent holds a csMeetSwimmer. The caption
                                        // button editor is added only in the non-relay case and
                                        // the swimmer-parent case. Seeded rows always get
                                        // setColumnsEntries(true).
                                        if (!validatedEvent)
                                        {
                                            csMeetSwimmerEvent swimmerEvent = eventItemNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmerEvent;
                                            if (swimmerEvent != null)
                                            {
                                                csEntryManager.setColumnsEntries(!csSwimManager.isRelayEvent(swimmerEvent.EventKey), treeMeetPreview);
                                                if (!csSwimManager.isRelayEvent(swimmerEvent.EventKey))
                                                {
                                                    createColumnButtonEvents();
                                                }
                                            }
                                            else
                                            {
                                                csMeetSwimmer swimmerOwner = eventItemNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmer;
                                                csEntryManager.setColumnsEntries(swimmerOwner != null, treeMeetPreview);
                                                if (swimmerOwner != null)
                                                {
                                                    createColumnButtonEvents();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            csEntryManager.setColumnsEntries(true, treeMeetPreview);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                enableTreeEvents(true);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Forwards the nine flags unchanged and in the same order to csToolbarManager, which owns
        /// the toolbar.
        /// </summary>
        private void enableControlBarButtons(bool addclub, bool deleteclub, bool addswimmer, bool deleteswimmer,
            bool addrelay, bool deleterelay,bool addevent, bool deleteevent, bool editRelay)
        {
            csToolbarManager.enableToolbarButtonsEntries(addclub, deleteclub, addswimmer, deleteswimmer,
            addrelay, deleterelay,addevent, deleteevent, editRelay);

        }


        /// <summary>
        /// A new swimmer goes through the same form path as an edit, with newSwimmer true.
        /// </summary>
        private void addSwimmer()
        {
            try
            {
                editSelectedSwimmer(true);
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Returns the first selected row in depth-first order, or null when nothing is selected or
        /// an error occurs. With both flags false it searches clubs, their groups and the rows
        /// under the groups, levels 0 to 2. depthEventsSwimmer adds level 3, and depthRelaysEvents
        /// searches down to level 5. Callers that work on clubs or swimmers pass false twice, so a
        /// selected event row gives them null.
        /// </summary>
        private TreeListNode getNodeSelected(bool depthEventsSwimmer, bool depthRelaysEvents)
        {
            try
            {
                foreach (TreeListNode nodeClub in treeMeetPreview.Nodes)
                {
                    if (nodeClub.Selected)
                    {
                        return nodeClub;
                    }
                    foreach (TreeListNode clubNode in nodeClub.Nodes)
                    {
                        if (clubNode.Selected)
                        {
                            return clubNode;
                        }
                        foreach (TreeListNode eventNode in clubNode.Nodes)
                        {
                            if (eventNode.Selected)
                            {
                                return eventNode;
                            }
                            if (depthEventsSwimmer)
                            {
                                foreach (TreeListNode eventItemNode in eventNode.Nodes)
                                {

                                    if (eventItemNode.Selected)
                                    {
                                        return eventItemNode;
                                    }
                                }
                            }
                            if (depthRelaysEvents)
                            {
                                foreach (TreeListNode eventItemNode in eventNode.Nodes)
                                {

                                    if (eventItemNode.Selected)
                                    {
                                        return eventItemNode;
                                    }
                                    foreach (TreeListNode swimmerNode in eventItemNode.Nodes)
                                    {


                                        if (swimmerNode.Selected)
                                        {
                                            return swimmerNode;
                                        }

                                        foreach (TreeListNode eventNodeRelay in swimmerNode.Nodes)
                                        {

                                            if (eventNodeRelay.Selected)
                                            {
                                                return eventNodeRelay;
                                            }
                                        }


                                    }
                                }


                            }

                        }
                    }
                }
                return null;
            }
            catch (Exception) { return null; }

        }

        /// <summary>
        /// Adds to the selected row. With isSwimmer true, it appends an empty event row under the
        /// selection (normally a swimmer) and puts combo editors on the course and timing columns.
        /// It fills those two cells with the meet's pool length and timing, so the user types only
        /// the rest. With false it opens the relay form, and a selected club row is replaced by its
        /// last child, the Relays group.
        /// </summary>
        private void addEventToSwimmerRelaySelected(bool isSwimmer)
        {
            try
            {
                int rpIndex = 0;
                TreeListNode nodeSelected = getNodeSelected(true, true);
                TreeListNode eventNodeRelay = null;

                if (nodeSelected != null)
                {

                    if (isSwimmer)
                    {
                        // The key suffix is a running number, not an event key: a swimmer with
                        // three event rows gets *EVENT_*4, and one with none gets *EVENT_*1. The
                        // new row's key extends the selected row's key, its object is null and its
                        // validated value is false.
                        int numberEvents = 0;

                        if (nodeSelected.Nodes.Count != 0)
                        {
                            numberEvents = nodeSelected.Nodes.Count + 1;
                        }
                        else
                        {
                            numberEvents = numberEvents + 1;
                        }


                        RepositoryItemComboBox comboC;
                        RepositoryItemComboBox comboTiming;

                        string keyEvent = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                        string sex = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_GENDER).ToString();
                        treeMeetPreview.OptionsBehavior.Editable = true;

                        string relayTeam = string.Empty;
                        if (!isSwimmer)
                        {
                            string relClub = keyEvent.Replace("*RELAYS*", string.Empty);
                            int relatOK = Program.MeetManager.getNumberRelayTeamsByClub(relClub) + 1;
                            relayTeam = (relatOK).ToString();
                        }


                        eventNodeRelay = createSwimmerRelayEntryNode(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, keyEvent + (isSwimmer ? "*EVENT_*" + numberEvents : ("*RELAY_EVENT_*" + numberEvents)), string.Empty, false, nodeSelected, isSwimmer ? csTreeMeetManager.TREE_IMAGE_EVENT : csTreeMeetManager.TREE_IMAGE_RELAY, null, relayTeam, "false");



                        // createColumnButtonEvents runs before the combos are set, so the caption
                        // column gets the event-picker button while course and timing get their
                        // own fixed lists.
                        createColumnButtonEvents();

                        comboC = new RepositoryItemComboBox();
                        // The allowed course values are 25m, 50m and 25y, and the timing values
                        // are E and M; NodeCellStyle checks these same sets when coloring the
                        // cells.
                        comboC.Items.AddRange(new string[] { "25m", "50m", "25y" });
                        comboTiming = new RepositoryItemComboBox();
                        comboTiming.Items.AddRange(new string[] { "E", "M" });

                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = comboC;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = comboTiming;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;

                        // Course and timing start from the meet settings, so a new entry begins
                        // with the meet's own pool length and timing.
                        eventNodeRelay.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE, Program.MeetManager.TaltaniaMeet.meetpoolLength);
                        eventNodeRelay.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING, Program.MeetManager.TaltaniaMeet.meetpoolTiming);

                    }
                    else
                    {
                        try
                        { if (nodeSelected.ParentNode == null)
                            {
                                // Only a root (club) row is redirected. A selected Relays group is
                                // passed as is, so the form gets the group under which the new
                                // relay will be added.
                                nodeSelected = nodeSelected.LastNode;
                            }
                        }
                        catch (Exception) { }
                        loadRelayForm(nodeSelected, true, null);
                    }



                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Shows frmRelays modally, either for a new relay under nodeSelected or for the existing
        /// row relaySelected, and writes back only when applyChanges is set. A new relay gets a row
        /// under nodeSelected, and the parent row's object is replaced with the form's club data.
        /// An existing row loses its member rows instead. In both cases the row then gets caption,
        /// entry time, timing, place, course and date from the form, and one member row per
        /// swimmer.
        /// </summary>
        private void loadRelayForm(TreeListNode nodeSelected, bool isNew, TreeListNode relaySelected)
        {
            try
            {
                frmRelays formRelay = new frmRelays();
                formRelay.loadForm(nodeSelected, isNew,relaySelected);
                formRelay.ShowDialog();

                if (formRelay.applyChanges)
                {
                    TreeListNode eventNodeRelayNew = null;

                    if (isNew)
                    {
                        // nodeSelected is the Relays group here, so its parent is the club row
                        // whose object is refreshed.
                        nodeSelected.ParentNode.SetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT, formRelay.clubData);
                        string keyEvent = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                        string sex = nodeSelected.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_GENDER).ToString();
                        treeMeetPreview.OptionsBehavior.Editable = true;

                        string relayTeam = formRelay.relayEvent.RelayNumberTeam;


                        eventNodeRelayNew = createSwimmerRelayEntryNode(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, keyEvent + ("*RELAY_EVENT_*" + formRelay.relayEvent.EventIdInternal.ToString()), string.Empty, false, nodeSelected, csTreeMeetManager.TREE_IMAGE_RELAY, formRelay.relayEvent, relayTeam, "false");



                     

                        // The caption column is made read-only, because the relay's caption comes
                        // from the form. Course and timing get the same combo lists as inline
                        // swimmer events.
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit =  false;
                        RepositoryItemComboBox comboC = new RepositoryItemComboBox();
                        comboC.Items.AddRange(new string[] { "25m", "50m", "25y" });
                        RepositoryItemComboBox comboTiming = new RepositoryItemComboBox();
                        comboTiming.Items.AddRange(new string[] { "E", "M" });

                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = comboC;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = comboTiming;
                        treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        eventNodeRelayNew = relaySelected;
                        // Removing the old members before re-adding them means the row shows only
                        // the team the form returned.
                        eventNodeRelayNew.Nodes.Clear();


                    }

                    eventNodeRelayNew.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, formRelay.relayEventDescription);
                    eventNodeRelayNew.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME, formRelay.relayEvent.RelayEntryTime);
                    eventNodeRelayNew.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING, formRelay.relayEvent.RelayTiming);
                    eventNodeRelayNew.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE, formRelay.relayEvent.RelayEntryPlace);
                    eventNodeRelayNew.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE, formRelay.relayEvent.RelayPool);
                    eventNodeRelayNew.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE, formRelay.relayEvent.RelayEntryDate);

                    foreach (csMeetSwimmer swimmerRelay in formRelay.relayEvent.swimmersList)
                    {
                        string relayMembers = eventNodeRelayNew.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString() + "*RELAY_MEMBERS*";

                        int indexImage = swimmerRelay.swimmerGender.Equals("M") ? csTreeMeetManager.TREE_IMAGE_MAN : csTreeMeetManager.TREE_IMAGE_WOMAN;
                        createSingleNode(swimmerRelay.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, swimmerRelay.swimmerLicense, eventNodeRelayNew, indexImage, swimmerRelay);
                    }
                }
            }
            catch (Exception) { }
        }

   



        private void btnAddEvents_Click(object sender, EventArgs e)
        {
            addEventToSwimmerRelaySelected(true);
        }

        /// <summary>
        /// Colors each cell as it is drawn. Rows whose key contains *RELAY_MEMBERS* are skipped. In
        /// an editable tree, a selected swimmer-event or relay-event row gets bold text and a
        /// validity color per cell. Other rows get a preset appearance on the caption column
        /// according to their kind. The preset for selected rows is applied last and overrides the
        /// rest. The popup handler is removed on entry and added back at the end.
        /// </summary>
        private void treeMeetPreview_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                treeMeetPreview.PopupMenuShowing -= treeMeetPreview_PopupMenuShowing;
                if ((e.Node[csTreeMeetManager.TREE_ENTRIES_NODE_KEY]).ToString().IndexOf("*RELAY_MEMBERS*") == -1)
                {
                    string node = (e.Node[csTreeMeetManager.TREE_ENTRIES_NODE_KEY]).ToString();
                    // The asterisk before EVENT_ matters: *RELAY_EVENT_* contains _EVENT_* but not
                    // *EVENT_*. So isSwim is set only for swimmer event keys, and isRel only for
                    // relay keys.
                    int isSwim = node.IndexOf("*EVENT_*");
                    int isRel = node.IndexOf("*RELAY_EVENT_*");
                    bool eventOk = false;

                    if (isSwim != -1 || isRel != -1)
                    {
                        eventOk = true;
                    }

                    if (treeMeetPreview.OptionsBehavior.Editable && e.Node.Selected && eventOk)
                    {
                        // Any exception inside this block is swallowed by the inner catch, and the
                        // cell keeps whatever colors were set up to that point.
                        try
                        {
                            string eventDescription = e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                            string swimmerEntry = e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME).ToString();
                            string swimmerTiming = e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING).ToString();
                            string swimmerCource = e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE).ToString();
                            string swimmerDate = e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE).ToString();
                            string swimmerPlace = e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE).ToString();

                            // Bold marks the row being edited; the font family and size are kept
                            // from the current appearance.
                            e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);


                            // If any of caption, entry time, timing or course is empty, the cell
                            // is painted yellow. The per-column checks below still run and recolor
                            // their own column. So in a row with a blank entry time, the date and
                            // place cells turn green while the time cell stays yellow.
                            if (string.IsNullOrEmpty(eventDescription) ||
                                string.IsNullOrEmpty(swimmerEntry) ||
                                string.IsNullOrEmpty(swimmerTiming) ||
                                string.IsNullOrEmpty(swimmerCource))
                            {
                                e.Appearance.ForeColor = Color.Black;
                                e.Appearance.BackColor = Color.Yellow;
                            }
                            else
                            {
                                // The caption check runs only when all four required values are
                                // present. The caption must equal one of the items in the column's
                                // combo editor, or the cell turns red. For a swimmer event, an
                                // unselected sibling with the same caption also turns it red,
                                // which marks the same event entered twice for one swimmer.
                                // Otherwise the cell turns light green.
                                if (!string.IsNullOrEmpty(eventDescription) && e.Column.AbsoluteIndex == csTreeMeetManager.TREE_ENTRIES_CAPTION)
                                {
                                    RepositoryItemComboBox comboBox = (RepositoryItemComboBox)e.Column.ColumnEdit;
                                    bool validEvent = false;
                                    for (int i = 0; i <= comboBox.Items.Count - 1; i++)
                                    {

                                        if (comboBox.Items[i].ToString().Equals(eventDescription))
                                        {
                                            validEvent = true;
                                        }
                                    }

                                    if (validEvent)
                                    {
                                        bool validateClub = false;
                                       if(isSwim != -1)
                                        {
                                            // The siblings are the other event rows of the same
                                            // swimmer; the Selected test excludes the row being
                                            // edited.
                                            foreach (TreeListNode itemNode in e.Node.ParentNode.Nodes)
                                            {
                                                if ((itemNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION)).ToString().Equals(eventDescription) && !itemNode.Selected)
                                                {
                                                    validateClub = true;

                                                }
                                            }                                            

                                        }


                                        if(validateClub)
                                        {
                                            e.Appearance.ForeColor = Color.White;
                                            e.Appearance.BackColor = Color.Red;
                                        }
                                        else                                       
                                        {
                                            e.Appearance.ForeColor = Color.Black;
                                            e.Appearance.BackColor = Color.LightGreen;
                                        }
                                    }
                                    else
                                    {
                                        e.Appearance.ForeColor = Color.White;
                                        e.Appearance.BackColor = Color.Red;
                                    }

                                }
                            }
                            if (!string.IsNullOrEmpty(swimmerEntry) && e.Column.AbsoluteIndex == csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME)
                            {
                                int seconds = 0;
                                string entry = string.Empty;
                                // validateEntryTime reports whether the typed time is acceptable
                                // and returns, through ref, its seconds and a normalized text. The
                                // text is written back only when it is non-empty, while the
                                // seconds are always written, so the row holds the time in both
                                // forms.
                                if (Program.MeetManager.validateEntryTime(swimmerEntry, ref seconds, ref entry))
                                {
                                    if (!entry.Equals(string.Empty))
                                    {
                                        e.Node.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME, entry);
                                    }
                                    e.Node.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_SECONDS, seconds);

                                    e.Appearance.ForeColor = Color.Black;
                                    e.Appearance.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    e.Appearance.ForeColor = Color.White;
                                    e.Appearance.BackColor = Color.Red;
                                }
                            }
                            if (!string.IsNullOrEmpty(swimmerCource) && e.Column.AbsoluteIndex == csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE)
                            {
                                // Course is valid only as exactly 25m, 50m or 25y, and the check
                                // is case-sensitive: 50m turns green, while 50 or 50M turn red.
                                if (swimmerCource.Equals("25m") || swimmerCource.Equals("50m")
                                    || swimmerCource.Equals("25y"))
                                {
                                    e.Appearance.ForeColor = Color.Black;
                                    e.Appearance.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    e.Appearance.ForeColor = Color.White;
                                    e.Appearance.BackColor = Color.Red;
                                }
                            }
                            if (!string.IsNullOrEmpty(swimmerTiming) && e.Column.AbsoluteIndex == csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING)
                            {
                                // Timing is valid only as E or M, and the check is case-sensitive.
                                if (swimmerTiming.Equals("E")
                                    || swimmerTiming.Equals("M"))
                                {
                                    e.Appearance.ForeColor = Color.Black;
                                    e.Appearance.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    e.Appearance.ForeColor = Color.White;
                                    e.Appearance.BackColor = Color.Red;
                                }
                            }

                            // An empty date is accepted; a filled one must pass validateDate.
                            if (e.Column.AbsoluteIndex == csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE)
                            {
                                if (string.IsNullOrEmpty(swimmerDate))
                                {
                                    e.Appearance.ForeColor = Color.Black;
                                    e.Appearance.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    if (Program.MeetManager.validateDate(swimmerDate))
                                    {
                                        e.Appearance.ForeColor = Color.Black;
                                        e.Appearance.BackColor = Color.LightGreen;
                                    }
                                    else
                                    {
                                        e.Appearance.ForeColor = Color.White;
                                        e.Appearance.BackColor = Color.Red;

                                    }
                                }
                            }


                            if (e.Column.AbsoluteIndex == csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE)
                            {
                                e.Appearance.ForeColor = Color.Black;
                                e.Appearance.BackColor = Color.LightGreen;
                            }
                        }
                        catch (Exception) { };


                    }
                    else
                    {
                        // Read-only styling touches only the caption column. Club rows, Swimmers
                        // groups, swimmer rows, Relays groups and relay rows each get their own
                        // preset index, and swimmer event rows get none.
                        if (e.Column.AbsoluteIndex == csTreeMeetManager.TREE_ENTRIES_CAPTION)
                        {

                            if ((e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY)).ToString().IndexOf("*CLUB*CL_") != -1)
                            {
                                csDesignManager.setAppearance(0, e.Appearance);
                            }

                            if ((e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY)).ToString().IndexOf("*SWIMMERS*") != -1)
                            {
                                if ((e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY)).ToString().IndexOf("*SWIMMER*SW_") != -1)
                                {
                                    if ((e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY)).ToString().IndexOf("*EVENT_*") == -1)
                                    {
                                        csDesignManager.setAppearance(12, e.Appearance);
                                    }

                                }
                                else
                                {
                                    csDesignManager.setAppearance(1, e.Appearance);
                                }
                            }

                            if ((e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY)).ToString().IndexOf("*RELAYS*") != -1)
                            {
                                if ((e.Node.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY)).ToString().IndexOf("*RELAY_EVENT_*") == -1)
                                {
                                    csDesignManager.setAppearance(2, e.Appearance);
                                }
                                else
                                {
                                    csDesignManager.setAppearance(13, e.Appearance);
                                }
                            }
                        }
                    }

                    if (e.Node.Selected)
                    {
                        csDesignManager.setAppearance(3, e.Appearance);
                    }
                }

                treeMeetPreview.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(treeMeetPreview_PopupMenuShowing);
            }
            catch (Exception) { }
        }

  


        /// <summary>
        /// Edits the row that getNodeSelected finds at levels 0 to 2, passing its object cast to
        /// csMeetClub. Club rows and both group rows hold the club object; swimmer and relay rows
        /// do not, so the cast gives null for them.
        /// </summary>
        private void editSelectedClub()
        {
            try
            {

                TreeListNode selectedNode = null;

                selectedNode = getNodeSelected(false, false);

                if (selectedNode != null)
                {
                    csMeetClub itemClub = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetClub;
                    openformClub(itemClub, false, selectedNode);

                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Asks for confirmation before anything else, so No ends the call even when nothing is
        /// selected. The id passed to deleteClub is the row key without *CLUB*CL_; for example,
        /// *CLUB*CL_123 gives 123. The row is removed from the tree before the model is changed.
        /// The parent is reselected when there is one, which a root club row does not have.
        /// </summary>
        public void deleteSelectedClub()
        {

            try
            {
                if (csAppManager.Show(Strings.ENTRIES_DeleteClub + "\n" + Strings.APPLICATION_DeleteContinue, Strings.APPLICATION_DeleteConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
                TreeListNode selectedNode = getNodeSelected(false, false);

                if (selectedNode != null)
                {
                    TreeListNode treeParent = selectedNode.ParentNode;
                    string key = string.Empty;
                    string clubID = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().Replace("*CLUB*CL_", string.Empty);


                    treeMeetPreview.DeleteNode(selectedNode);

                    Program.MeetManager.deleteClub(clubID);
                  

                    if (treeParent != null)
                    {

                        treeParent.Selected = true;
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnRemoveSwimmer_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Deletes the swimmer row found at levels 0 to 2 and treats its grandparent as the club.
        /// Confirmation has three tiers: a seeded swimmer gets the seeded warning, otherwise a
        /// swimmer with entries gets the entered warning, otherwise a plain confirmation. At most
        /// one question is asked, and No cancels the delete.
        /// </summary>
        private void deleteSelectedSwimmer()
        {
            try
            {
                TreeListNode selectedNode = getNodeSelected(false, false);

                if (selectedNode != null)
                {
                    TreeListNode treeParent = selectedNode.ParentNode;
                    TreeListNode nodeClub = selectedNode.ParentNode.ParentNode;
                    string key = string.Empty;
                    string clubID;
                    clubID = nodeClub.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                    string swimmerKey = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();

                    string clubName = clubID.Replace("*CLUB*CL_", string.Empty);
                    // License extraction: club key *CLUB*CL_123 and swimmer key
                    // *SWIMMERS*123*SWIMMER*SW_456 give club 123 and license 456, which are the
                    // values the model calls take.
                    string swimmerLicense = swimmerKey.Replace("*SWIMMERS*" + clubName + "*SWIMMER*SW_", string.Empty);

                    bool relayDeleted = false;
                    _ = string.Empty;

                    bool continueDelete = false;
                    // A Yes to the seeded warning sets continueDelete and skips the entered check
                    // below.
                    if (Program.MeetManager.isSwimmerSeeded(swimmerLicense, clubName, false))
                    {
                        if (csAppManager.Show($"{Strings.ENTRIES_DeleteSwimmer1}" + "\n" + $"{Strings.ENTRIES_DeleteSwimmer2}" + "\n" + $"{Strings.ENTRIES_DeleteSwimmerConfirm}", $"{Strings.APPLICATION_DeleteSwimTeamTitle}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;

                        }
                        continueDelete = true;
                    }

                    if (!continueDelete)
                    {
                        if (Program.MeetManager.isSwimmerEntered(swimmerLicense, clubName, false))
                        {
                            if (csAppManager.Show($"{Strings.ENTRIES_DeleteSwimmer3}" + "\n" + $"{Strings.ENTRIES_DeleteSwimmer4}" + "\n" + $"{Strings.ENTRIES_DeleteSwimmerConfirm}", $"{Strings.APPLICATION_DeleteSwimTeamTitle}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;

                            }
                            continueDelete = true;
                        }
                    }



                    if (!continueDelete)
                    {
                        if (csAppManager.Show($"{Strings.ENTRIES_DeleteSwimmerConfirm}", $"{Strings.APPLICATION_DeleteSwimTeamTitle}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;

                        }

                    }


                    treeMeetPreview.DeleteNode(selectedNode);
                   
                    // deleteSwimmer reports through relayDeleted whether relays were touched; only
                    // then are the member rows of this club's relays scanned.
                    Program.MeetManager.deleteSwimmer(clubName,swimmerLicense,ref relayDeleted);

                    if (relayDeleted)
                    {
                        foreach (TreeListNode nodeClubA in nodeClub.Nodes)
                        {
                            if (nodeClubA.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().IndexOf("*RELAYS*") != -1)
                            {
                                foreach (TreeListNode nodeRelay in nodeClubA.Nodes)
                                {
                                    foreach (TreeListNode nodeRelaySwimmer in nodeRelay.Nodes)
                                    {

                                        // Member rows are matched by a key equal to the license.
                                        // break stops at the first match within a relay, so each
                                        // relay loses at most one row.
                                        if (nodeRelaySwimmer.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString().Equals(swimmerLicense))
                                        {
                                            treeMeetPreview.DeleteNode(nodeRelaySwimmer);
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }

                    if (treeParent != null)
                    {
                        // Reselects the Swimmers group that held the deleted row.
                        treeParent.Selected = true;
                    }



                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds a swimmer's entries from the event rows of frmSwimmers. It looks the swimmer up
        /// in clubSwimmer by the form's license; if it is absent, the method returns with
        /// swimmerToManage set to null. It also returns, leaving the entries list as it was, when
        /// the form has no event rows. Otherwise it clears the list, and each row holding a
        /// csMeetSwimmerEvent becomes a new tree row under nodeselected and an item in the list.
        /// The icon rules are the same as in loadMemoryData, without the OmegaImport override.
        /// </summary>
        private void addEventsToSwimmer(frmSwimmers formSwimmer, TreeListNode nodeselected, csMeetClub clubSwimmer, ref csMeetSwimmer swimmerToManage)
        {
            try
            {

                swimmerToManage = clubSwimmer.swimmersList.Find(x => x.swimmerLicense.Equals(formSwimmer.swimmerData.swimmerLicense));
                if (swimmerToManage == null)
                {
                    return;
                }


                if (formSwimmer.treeNodeEvents.Nodes.Count == 0)
                {
                    return;
                }

                swimmerToManage.swimmerEntriesList.Clear();

                foreach (TreeListNode eventNode in formSwimmer.treeNodeEvents.Nodes)
                {
                    csMeetSwimmerEvent eventAdd = eventNode.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                    if (eventAdd != null)
                    {
                        string caption = Program.MeetManager.getDescriptionForEntries(eventAdd);
                        // Each added event gets a fresh, empty csMeetSwimmer as SwimmerEntered.
                        eventAdd.SwimmerEntered = new csMeetSwimmer();
                        TreeListNode eventNodeA = createSwimmerRelayEntryNode(caption, eventAdd.SwimmerEntryTime, eventAdd.SwimmerEntryPool, eventAdd.SwimmerTiming, eventAdd.SwimmerEntryDate, eventAdd.SwimmerEntryPlace, "*SWIMMERS*" + clubSwimmer.clubLicense + "*SWIMMER*SW_" + swimmerToManage.swimmerLicense + "*EVENT_*" + eventAdd.EventKey, Program.MeetManager.getGenderByEvent(eventAdd.EventKey), false, nodeselected, csTreeMeetManager.TREE_IMAGE_EVENT, eventAdd, string.Empty, string.Empty, eventAdd.EventKey);
                        string seed = string.Empty;
                        string seedLane = string.Empty;
                        bool seedChanged = false;
                        eventNodeA.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_OK_FLAG;
                        if (Program.MeetManager.isSwimmerEventSeeded(eventAdd.EventKey, eventAdd.EventIdInternal, string.Empty, swimmerToManage.swimmerLicense, ref seedLane, ref seed, ref seedChanged))
                        {
                            eventAdd.EntryChanged = seedChanged;
                        }
                        else
                        {
                            eventAdd.EntryChanged = seedChanged;
                        }

                        if (eventAdd.EntryChanged)
                        {
                            eventNodeA.StateImageIndex = csTreeMeetManager.TREE_IMAGE_WARNING;
                        }

                        if (!validateSelectedNode(eventNodeA, true))
                        {
                            eventNodeA.StateImageIndex = csTreeMeetManager.TREE_ENTRIES_NO_FLAG;
                        }

                        swimmerToManage.swimmerEntriesList.Add(eventAdd);

                    }
                }


            }
            catch (Exception) { }
        }


        /// <summary>
        /// Opens frmSwimmers to edit the selected swimmer or to add a new one. Both paths first
        /// call getNodeClub and stop if it fails. On applyChanges, the swimmer row is updated or
        /// created and its event rows are rebuilt by addEventsToSwimmer. The club row's object is
        /// then replaced with the form's clubSwimmer.
        /// </summary>
        private void editSelectedSwimmer(bool newSwimmer)
        {
            try
            {

                if (!newSwimmer)
                { 
                TreeListNode nodeSwimmer = getNodeSelected(false, false);

                    TreeListNode nodeClub = null;
                    TreeListNode parentClub = null;

                    if (!getNodeClub(ref nodeClub, ref parentClub))
                    {
                        return;
                    }

                if (nodeSwimmer != null)
                {

                  
                    frmSwimmers formSwimmer = new frmSwimmers();
                        // The form gets the swimmer row and its grandparent, the club row.
                        formSwimmer.loadForm(nodeSwimmer, false, nodeSwimmer.ParentNode.ParentNode);
                    formSwimmer.ShowDialog();

                    if (formSwimmer.applyChanges)
                    {
                        int indexImage = formSwimmer.swimmerData.swimmerGender.Equals("M") ? csTreeMeetManager.TREE_IMAGE_MAN : csTreeMeetManager.TREE_IMAGE_WOMAN;
                        var myClubData =nodeSwimmer.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetClub;
                        nodeSwimmer.SetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT, formSwimmer.swimmerData);
                        nodeSwimmer.SetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION, formSwimmer.swimmerData.swimmerName + " " + formSwimmer.swimmerData.swimmerFamilyName + "-" + (formSwimmer.swimmerData.swimmerBirthYear == int.MinValue ? string.Empty : formSwimmer.swimmerData.swimmerBirthYear.ToString()));


                        nodeSwimmer.Selected = true;
                        // The old event rows are removed before addEventsToSwimmer appends the
                        // form's events, so the row ends with only the events the form returned.
                        nodeSwimmer.Nodes.Clear();
                        csMeetSwimmer swimmerToManage = new csMeetSwimmer();
                            addEventsToSwimmer(formSwimmer, nodeSwimmer, formSwimmer.clubSwimmer, ref swimmerToManage);
                            nodeSwimmer.SetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT, swimmerToManage);

                            nodeClub.SetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT, formSwimmer.clubSwimmer);
                            }



                }
                }
                else
                {
                    TreeListNode nodeClub = null;
                    TreeListNode parentClub = null;
                    if(!getNodeClub(ref nodeClub, ref parentClub))
                    {
                        return;
                    }

                    frmSwimmers formSwimmer = new frmSwimmers();
                    // A new swimmer row goes under parentClub, the group that getNodeClub
                    // returned; when a club is selected, that is its first child, the Swimmers
                    // group.
                    formSwimmer.loadForm(null, true, nodeClub);
                    formSwimmer.ShowDialog();

                    if (formSwimmer.applyChanges)
                    {
                        int indexImage = formSwimmer.swimmerData.swimmerGender.Equals("M") ? csTreeMeetManager.TREE_IMAGE_MAN : csTreeMeetManager.TREE_IMAGE_WOMAN;
                        

                    TreeListNode nodeSwimmerNew = createSingleNode($"{formSwimmer.swimmerData.swimmerName} {formSwimmer.swimmerData.swimmerFamilyName}-{(formSwimmer.swimmerData.swimmerBirthYear == int.MinValue ? string.Empty : formSwimmer.swimmerData.swimmerBirthYear.ToString())}", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "*SWIMMERS*" + formSwimmer.clubSwimmer.clubLicense + "*SWIMMER*SW_" + formSwimmer.swimmerData.swimmerLicense, parentClub, indexImage, formSwimmer.swimmerData, formSwimmer.swimmerData.swimmerGender);

                    nodeSwimmerNew.Selected = true;

                    csMeetSwimmer swimmerToManage = new csMeetSwimmer();
                            addEventsToSwimmer(formSwimmer, nodeSwimmerNew, formSwimmer.clubSwimmer, ref swimmerToManage);
                            nodeSwimmerNew.SetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT, swimmerToManage);

                            nodeClub.SetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT, formSwimmer.clubSwimmer);
                    }
                }
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Deletes a relay entry, treating the selected row's parent as the Relays group and its
        /// grandparent as the club. The relay's seeded state is looked up with the same arguments
        /// as in loadMemoryData. It chooses which confirmation is shown and is also passed to
        /// csRelayManager.deleteRelay. The row is removed from the tree before the model call, and
        /// the Relays group is then reselected.
        /// </summary>
        private void deleteRelay()
        {
            try
            {
                TreeListNode selectedNode = getNodeSelected(true, true);

                if (selectedNode != null)
                {


                    TreeListNode nodeParent = selectedNode.ParentNode;
                    TreeListNode nodeClub = selectedNode.ParentNode.ParentNode;
                    string key = string.Empty;
                    string clubID = string.Empty;
                    clubID = nodeClub.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                    string relayTeam = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_RELAY_TEAM).ToString();
                    string eventKey = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString();
                    string numberRelay = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_RELAY_TEAM).ToString();
                    string shortClubName = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CLUB_SHORT_NAME).ToString();
                    string clubName = clubID.Replace("*CLUB*CL_", string.Empty);
                    csMeetClub itemClub = nodeClub.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetClub;
                    csMeetRelay relaySelected = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetRelay;

                    string entryHeat = string.Empty;
                    string entryLane = string.Empty;
                    bool entryChanged = false;

                    bool validatedEvent =Program.MeetManager.isSwimmerEventSeeded(relaySelected.EventKey, relaySelected.EventIdInternal, relaySelected.RelayID, numberRelay, ref entryLane, ref entryHeat, ref entryChanged, true, shortClubName, itemClub.SplashID == int.MinValue ? string.Empty : itemClub.SplashID.ToString());
                    if (validatedEvent)
                    {
                        if (csAppManager.Show($"{Strings.ENTRIES_RelaySeeded1}" + "\n" + $"{Strings.ENTRIES_RelaySeeded2}" + "\n" + $"{Strings.ENTRIES_SwimmerSeeded3}", $"{Strings.ENTRIES_SwimmerSeededTitle}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;

                        }
                    }
                    else
                    {
                        if (csAppManager.Show($"{Strings.ENTRIES_DeleteRelayQuestion}", Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;

                        }

                    }


                    treeMeetPreview.DeleteNode(selectedNode);
                 
                    csRelayManager.deleteRelay(clubName, relaySelected, validatedEvent);
                    if (nodeParent != null)
                    {
                        nodeParent.Selected = true;
                    }
                }
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Deletes a swimmer's event entry. The club is three levels up (event, swimmer, Swimmers
        /// group, club), and the swimmer license comes from the parent's key as in
        /// deleteSelectedSwimmer. The seeded state chooses the confirmation text and is passed to
        /// csEntryManager.deleteSwimmerEvent with the event key and internal id.
        /// </summary>
        private void deleteIndividualEvent()
        {
            try
            {
                TreeListNode selectedNode = getNodeSelected(true, true);

                if (selectedNode != null)
                {


                    TreeListNode nodeParentA = selectedNode.ParentNode;
                    TreeListNode nodeParent = selectedNode.ParentNode.ParentNode.ParentNode;
                    string swimmerKey = selectedNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                    string key = string.Empty;
                    string clubID = string.Empty;
                    clubID = nodeParent.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY).ToString();
                    string eventKey = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString();
                    string clubName = clubID.Replace("*CLUB*CL_", string.Empty);
                    string swimmerLicense = swimmerKey.Replace("*SWIMMERS*" + clubName + "*SWIMMER*SW_", string.Empty);
                    csMeetSwimmerEvent eventSelected = selectedNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmerEvent;

                    string entryHeat = string.Empty;
                    string entryLane = string.Empty;
                    bool entryChanged = false;

                    bool validatedEvent = Program.MeetManager.isSwimmerEventSeeded(eventSelected.EventKey, eventSelected.EventIdInternal, string.Empty, swimmerLicense, ref entryLane, ref entryHeat, ref entryChanged);

                    if (validatedEvent)
                    {
                        if (csAppManager.Show($"{Strings.ENTRIES_SwimmerSeeded1}"+ "\n"+ $"{Strings.ENTRIES_SwimmerSeeded2}"+ "\n" + $"{Strings.ENTRIES_SwimmerSeeded3}", $"{Strings.ENTRIES_SwimmerSeededTitle}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;

                        }
                    }
                    else
                    {
                        if (csAppManager.Show($"{Strings.ENTRIES_DeleteEventQuestion}", Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;

                        }
          
                    }

                    treeMeetPreview.DeleteNode(selectedNode);
                    csEntryManager.deleteSwimmerEvent(clubName, swimmerLicense, eventSelected.EventKey, eventSelected.EventIdInternal, validatedEvent);

                    if (nodeParentA != null)
                    {
                        nodeParentA.Selected = true;
                    }
                }
            }
            catch (Exception) { }
        }




        private void btnDeleteRelay_Click(object sender, EventArgs e)
        {

        }





        private void btnDeleteEvent_Click(object sender, EventArgs e)
        {
            deleteIndividualEvent();
        }



        /// <summary>
        /// Rebuilds the status strip from the tree on each timer tick. It walks each club's groups
        /// and the rows under them: for a swimmer row it checks each event row, and for a relay row
        /// it checks the row itself. Rows count as warnings by the warning icon, as errors by the
        /// no icon or the no flag, as validated by the OK icon, and as seeded by the info icon.
        /// Each warning and error becomes a drop-down item that focuses its row when clicked.
        /// </summary>
        private void setStatusBar()
        {
            try
            {
                ToolStripDropDownButton statusItem = new ToolStripDropDownButton();

                bool itemWarning = false;
                bool itemError = false;

                List<csTreeNodes> itemELstW = new List<csTreeNodes>();
                List<csTreeNodes> itemELstNo = new List<csTreeNodes>();

                int numberWarn = 0;
                int numberErr = 0;
                int numberValidated = 0;
                int numberChanged = 0;

                foreach (TreeListNode nodeClub in treeMeetPreview.Nodes)
                {
                    foreach (TreeListNode clubNode in nodeClub.Nodes)
                    {
                        foreach (TreeListNode nodeEntry in clubNode.Nodes)
                        {
                            try
                            {
                                if ((nodeEntry.GetValue(csTreeMeetManager.TREE_ENTRIES_NODE_KEY)).ToString().IndexOf("*SWIMMERS*") != -1)
                                {
                                    foreach (TreeListNode eventNode in nodeEntry.Nodes)
                                    {
                                        string evNOde = string.Empty;

                                        try
                                        {

                                            if (!string.IsNullOrEmpty(eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString()))
                                            {
                                                // evNOde names the owner in the message: the club
                                                // caption plus the relay team for a relay event key,
                                                // otherwise the swimmer row's caption. If reading
                                                // fails it stays empty, and the row is still
                                                // counted.
                                                if (csSwimManager.isRelay(eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString(), false) != -1)
                                                {
                                                    evNOde = nodeClub.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString() + " " + eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_RELAY_TEAM).ToString();
                                                }
                                                else
                                                {
                                                    evNOde = eventNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                                }
                                            }
                                            else
                                            {
                                                evNOde = eventNode.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                            }

                                        }
                                        catch (Exception) { };
                                        if (eventNode.StateImageIndex == csTreeMeetManager.TREE_IMAGE_WARNING)
                                        {
                                            string description = $"{Strings.ENTRIES_WarningEntry1}" + evNOde + $"{Strings.ENTRIES_WarningEntry2}" + eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                            csTreeNodes eventItem = new csTreeNodes(eventNode, null, description);
                                            itemELstW.Add(eventItem);
                                            itemWarning = true;
                                            numberWarn = numberWarn + 1;

                                        }

                                        string event0 = eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString();
                                        if (eventNode.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO || eventNode.StateImageIndex == csTreeMeetManager.TREE_ENTRIES_NO_FLAG)
                                        {
                                            string description = $"{Strings.ENTRIES_InvalidEntry1}" + evNOde + $"{Strings.ENTRIES_InvalidEntry2}" + eventNode.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                            csTreeNodes eventItem = new csTreeNodes(eventNode, null, description);
                                            itemELstNo.Add(eventItem);
                                            itemError = true;
                                            numberErr = numberErr + 1;

                                        }
                                        if(eventNode.StateImageIndex == csTreeMeetManager.TREE_IMAGE_OK)
                                        {
                                            numberValidated++;
                                        }
                                        if (eventNode.StateImageIndex == csTreeMeetManager.TREE_IMAGE_INFO)
                                        {
                                            numberChanged++;
                                        }

                                    }
                                }
                                else
                                {
                                    // Rows under the Relays group are relay entries, and the
                                    // message names them by club caption and team number.
                                    string evNOde = nodeClub.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString() + " " + nodeEntry.GetValue(csTreeMeetManager.TREE_ENTRIES_RELAY_TEAM).ToString();
                                    if (nodeEntry.StateImageIndex == csTreeMeetManager.TREE_IMAGE_WARNING)
                                    {

                                        string description = $"{Strings.ENTRIES_WarningEntry1}" + evNOde + $"{Strings.ENTRIES_WarningEntry2}" + nodeEntry.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                        csTreeNodes eventItem = new csTreeNodes(nodeEntry, null, description);
                                        itemELstW.Add(eventItem);
                                        itemWarning = true;
                                        numberWarn = numberWarn + 1;



                                    }
                                    if (csSwimManager.isRelay(nodeEntry.GetValue(csTreeMeetManager.TREE_ENTRIES_EVENT_KEY).ToString(), false) != -1)
                                    {
                                        // A relay row with other than four member rows adds a
                                        // warning, for example three members left after a swimmer
                                        // was deleted. An isRelay result of -1 is treated as not a
                                        // relay event.
                                        if (nodeEntry.Nodes.Count != 4)
                                        {
                                            string description = $"{Strings.APPLICATION_RelayMissingMembers}" + nodeEntry.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString()+ $"{Strings.APPLICATION_RelayMissingMembers2}" + evNOde ;
                                            csTreeNodes eventItem = new csTreeNodes(nodeEntry, null, description);
                                            itemELstW.Add(eventItem);
                                            itemWarning = true;
                                            numberWarn = numberWarn + 1;
                                        }
                                    }

                                    if (nodeEntry.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO || nodeEntry.StateImageIndex == csTreeMeetManager.TREE_ENTRIES_NO_FLAG
                                        )
                                    {
                                        string description = $"{Strings.ENTRIES_InvalidEntry1}" + evNOde + $"{Strings.ENTRIES_InvalidEntry2}" + nodeEntry.GetValue(csTreeMeetManager.TREE_ENTRIES_CAPTION).ToString();
                                        csTreeNodes eventItem = new csTreeNodes(nodeEntry, null, description);
                                        itemELstNo.Add(eventItem);
                                        itemError = true;
                                        numberErr = numberErr + 1;



                                    }
                                    if(nodeEntry.StateImageIndex == csTreeMeetManager.TREE_IMAGE_OK)
                                    {
                                        numberValidated++;
                                    }
                                    if (nodeEntry.StateImageIndex == csTreeMeetManager.TREE_IMAGE_INFO)
                                    {
                                        numberChanged++;
                                    }
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                }
                // The items are cleared and re-added on each tick, so the strip always shows the
                // current counts. The order is validated, errors, warnings, seeded, men, women and
                // clubs, and each appears only when its count is non-zero.
                statusEntries.Items.Clear();

                #region valididationM
                if (numberValidated != 0)
                {
                    statusItem = new ToolStripDropDownButton();

                    statusItem.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_OK];
                    statusItem.Text = numberValidated.ToString();
                    statusItem.DropDownItems.Add($"{Strings.ENTRIES_Validated}" + numberValidated.ToString());
                    statusEntries.Items.Add(statusItem);
                }

                if (itemError)
                {
                    statusItem = new ToolStripDropDownButton();
                    statusItem.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_NO];
                    statusItem.Text = numberErr.ToString();

                    foreach (csTreeNodes eventItemSel in itemELstNo)
                    {
                        ToolStripMenuItem itemE = new ToolStripMenuItem(eventItemSel.dataValue2, statusItem.Image, new EventHandler(selectNodeFromStatusBar));
                        itemE.Tag = eventItemSel.fromNode;
                        statusItem.DropDownItems.Add(itemE);
                    }

                    statusEntries.Items.Add(statusItem);
                }

                if (itemWarning)
                {
                    statusItem = new ToolStripDropDownButton();
                    statusItem.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_WARNING];
                    statusItem.Text = numberWarn.ToString();

                    foreach (csTreeNodes eventItemSel in itemELstW)
                    {
                        ToolStripMenuItem itemW = new ToolStripMenuItem(eventItemSel.dataValue2, statusItem.Image, new EventHandler(selectNodeFromStatusBar));
                        itemW.Tag = eventItemSel.fromNode;
                        statusItem.DropDownItems.Add(itemW);
                    }
                    statusEntries.Items.Add(statusItem);
                }

                if (numberChanged != 0)
                {
                    statusItem = new ToolStripDropDownButton();

                    statusItem.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_INFO];
                    statusItem.Text = numberChanged.ToString();
                    statusItem.DropDownItems.Add($"{Strings.ENTRIES_NumberSeeds}" + numberChanged.ToString());
                    statusEntries.Items.Add(statusItem);
                }
                #endregion 

                int statValue1 = 0;
                int statValue2 = 0;
                int statValue3 = 0;
                int statValue4 = 0;
                int statValue5 = 0;

                int numberMales = 0;
                int numberFemales = 0;
                int numberClubs = 0;

                // Only the male, female and club counts are shown; the first five out values are
                // not put on the strip.
                Program.MeetManager.getMeetStatsProgram(ref statValue1, ref statValue2, 
                    ref statValue3, ref statValue4, ref statValue5, ref numberMales, ref numberFemales, ref numberClubs);

                addStatus(numberMales, csTreeMeetManager.TREE_IMAGE_MAN, Strings.APPLICATION_NumberMen);
                addStatus(numberFemales, csTreeMeetManager.TREE_IMAGE_WOMAN, Strings.APPLICATION_NumberWomen);
                addStatus(numberClubs, csTreeMeetManager.TREE_IMAGE_TEAM_ENTRY, Strings.APPLICATION_NumberTeams);

            }
            catch (Exception) { }
        }

          

        /// <summary>
        /// The timer fires every 1000 ms, as set in InitializeComponent, so the strip follows tree
        /// changes within about a second.
        /// </summary>
        private void timerCheck_Tick(object sender, EventArgs e)
        {
            setStatusBar();
        }


        /// <summary>
        /// Adds a status button with the icon, the count as its text and one drop-down line of
        /// message plus count, but only when nvalue is non-zero.
        /// </summary>
        private void addStatus(int nvalue , int nImage, string Message )
        {
            try
            {
                ToolStripDropDownButton statusItem = new ToolStripDropDownButton();
                if (nvalue != 0)
                {
                    statusItem = new ToolStripDropDownButton();

                    statusItem.Image = imageTree.Images[nImage];
                    statusItem.Text = nvalue.ToString();
                    statusItem.DropDownItems.Add(Message + nvalue.ToString());
                    statusEntries.Items.Add(statusItem);
                }

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Focusing the row stored in the menu item's Tag raises FocusedNodeChanged, so the toolbar
        /// state follows the jump.
        /// </summary>
        private void selectNodeFromStatusBar(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem itemS = sender as ToolStripMenuItem;
                if (itemS == null)
                {
                    return;

                }
                TreeListNode nodeSelected = itemS.Tag as TreeListNode;
                if (nodeSelected == null)
                {
                    return;
                }
                treeMeetPreview.FocusedNode = nodeSelected;

            }
            catch (Exception) { }
        }



        /// <summary>
        /// Moves the selected swimmers from one list box to another; both DataSources must be
        /// BindingList&lt;csMeetSwimmer&gt;. The selected items are appended to the target list. If
        /// every item was selected, the source is cleared. Otherwise the source is replaced by a
        /// new list of the items whose license matches no selected item. For example, with A, B and
        /// C and B selected, the target gains B and the source becomes A, C.
        /// </summary>
        private void moveRelayList(DevExpress.XtraEditors.ImageListBoxControl fromList, DevExpress.XtraEditors.ImageListBoxControl toList)
        {
            try
            {
                BindingList<csMeetSwimmer> TO_DataTable = new BindingList<csMeetSwimmer>();
                BindingList<csMeetSwimmer> TOHAVE_DataTable = new BindingList<csMeetSwimmer>();
                BindingList<csMeetSwimmer> TONEWHAVE_DataTable = new BindingList<csMeetSwimmer>();
                TO_DataTable = (BindingList<csMeetSwimmer>)fromList.DataSource;
                TOHAVE_DataTable = (BindingList<csMeetSwimmer>)toList.DataSource;

                foreach (csMeetSwimmer Item in fromList.SelectedItems)
                {
                    TOHAVE_DataTable.Add(Item);
                }

                if (fromList.SelectedItems.Count == TO_DataTable.Count)
                {
                    TO_DataTable.Clear();
                    fromList.DataSource = TO_DataTable;
                }
                else
                {
                    foreach (csMeetSwimmer Item in TO_DataTable)
                    {
                        bool ToMove = false;
                        foreach (csMeetSwimmer FindItem in fromList.SelectedItems)
                        {
                            if (Item.swimmerLicense.Equals(FindItem.swimmerLicense))
                            {
                                ToMove = true;
                            }
                        }
                        if (!ToMove)
                        {
                            TONEWHAVE_DataTable.Add(Item);
                        }
                    }
                    fromList.DataSource = TONEWHAVE_DataTable;
                }
                toList.DataSource = TOHAVE_DataTable;
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Writes the meet's whole meetClubs list to a user-chosen file as XML, using an
        /// XmlSerializer for List&lt;csMeetClub&gt;. Cancelling the dialog ends the call. Any
        /// exception shows the export error message instead of the success message.
        /// </summary>
        public void exportEntries()
        {
            try
            {
                string path = string.Empty;
                meetSaveDialog.Filter = Settings.Default.swimFilesFilter;
                meetSaveDialog.DefaultExt = Settings.Default.swimFilesType;
                if (meetSaveDialog.ShowDialog() == DialogResult.OK)
                {
                    path = meetSaveDialog.FileName;
                }
                else
                {
                    return;
                }

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<csMeetClub>));
                if (File.Exists(path))
                {
                    // Deleting the file first means the StreamWriter always starts from an empty
                    // file.
                    File.Delete(path);
                }
                TextWriter writer = new StreamWriter(path);
                xmlSerializer.Serialize(writer, Program.MeetManager.TaltaniaMeet.meetClubs);
                writer.Close();
                csAppManager.Show(Strings.ENTRIES_ExportOK, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception) { csAppManager.Show(Strings.ENTRIES_ExportError, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Hand); }

        }
        /// <summary>
        /// Reads a file in the export format and appends its clubs to the meet. The file is loaded
        /// into an XmlDocument, and its OuterXml is read back through an XmlTextReader with DTD
        /// processing prohibited and no resolver before deserializing, so a document with a DTD
        /// throws and ends in the catch. Clubs are added without comparing them against the
        /// existing ones. initializeForm then rebuilds the tree.
        /// </summary>
        public void importEntries()
        {
            try
            {
                openImportEntries.Filter = Settings.Default.swimFilesFilter;
                openImportEntries.DefaultExt = Settings.Default.swimFilesType;

                if (openImportEntries.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(openImportEntries.FileName))
                    {
                        // The splash is hidden at the end of this method and in the catch; on
                        // success initializeForm hides it as well.
                        csScreenLoadManager.loadSplashScreen(6);
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(openImportEntries.FileName);
                        List<csMeetClub> listentries;
                        using (TextReader reader = new StringReader(xmlDoc.OuterXml))
                        {
                            using (XmlTextReader xreader = new XmlTextReader(reader))
                            {
                                xreader.DtdProcessing = DtdProcessing.Prohibit;
                                xreader.XmlResolver = null;
                                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<csMeetClub>));
                                listentries = (List<csMeetClub>)xmlSerializer.Deserialize(xreader);
                            }
                        }


                        foreach (csMeetClub club in listentries)
                        {
                            foreach (csMeetSwimmer swim in club.swimmersList)
                            {
                                // Only club and swimmer records are kept: each swimmer's entries
                                // list and the club's relay list are emptied before the club is
                                // added.
                                swim.swimmerEntriesList.Clear();

                            }
                            club.relaysEntryList.Clear();

                            // Imported clubs go into the live meetClubs list, the same list
                            // loadMemoryData reads.
                            Program.MeetManager.TaltaniaMeet.meetClubs.Add(club);
                        }
                        initializeForm();
                    }
                }
                csScreenLoadManager.Hide();
            }
            catch (Exception) { csScreenLoadManager.Hide(); }

        }
        private void btnImportEntries_Click(object sender, EventArgs e)
        {
            importEntries();
        }

        /// <summary>
        /// Finds the club row and a level-1 row for the current selection and returns them through
        /// ref. During the walk, nodeClub holds the club being scanned and parent the group being
        /// scanned. When the club itself is selected, parent becomes its first child, the Swimmers
        /// group. The search goes down to level 4. If nothing is selected, the refs keep the last
        /// club and group visited, and the method still returns true when both are set. So false
        /// means no club with a child was found, or an exception occurred.
        /// </summary>
        private bool getNodeClub(ref TreeListNode nodeClub, ref TreeListNode parent)
        {
            try
            {
                foreach (TreeListNode nodeClubex in treeMeetPreview.Nodes)
                {
                    nodeClub = nodeClubex;
                    if (nodeClubex.Selected)
                    {
                        parent = nodeClubex.FirstNode;
                        return true;
                    }
                    foreach (TreeListNode clubNode in nodeClubex.Nodes)
                    {
                        parent = clubNode;
                        if (clubNode.Selected)
                        {
                            return true;
                        }

                        foreach (TreeListNode eventNode in clubNode.Nodes)
                        {
                            if (eventNode.Selected)
                            {
                                return true;
                            }
                            foreach (TreeListNode eventItemNode in eventNode.Nodes)
                            {

                                if (eventItemNode.Selected)
                                {
                                    return true;
                                }
                                foreach (TreeListNode swimmerNode in eventItemNode.Nodes)
                                {


                                    if (swimmerNode.Selected)
                                    {
                                        return true;
                                    }
                                }

                            }
                        }
                    }
                }
                if (nodeClub != null && parent != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception) { return false; }

        }

        private void btnEditRelay_Click(object sender, EventArgs e)
        {
            editSelectedRelay();
        }


        /// <summary>
        /// The toolbar's action codes, as executeToolBarAction reads them.
        /// </summary>
        internal enum ToolBarActions
        {
            AddClub, DeleteClub, EditClub, AddSwimmer, DeleteSwimmer, EditSwimmer, AddRelay,
            DeleteRelay, EditRelay, AddEvent, RemoveEvent, ImportEntries, ExportEntries
        }

        /// <summary>
        /// Runs the action for a toolbar code. Codes 0 to 12 follow the order of ToolBarActions,
        /// code 13 rebuilds the form through initializeForm, and any other code does nothing.
        /// </summary>
        internal void executeToolBarAction(int action)
        {
            try
            {
                switch (action)
                {

                    case 0:
                        addNewClub();
                        break;
                    case 1:
                        deleteSelectedClub();
                        break;
                    case 2:
                        editSelectedClub();
                        break;
                    case 3:
                        addSwimmer();
                        break;
                    case 4:
                        deleteSelectedSwimmer();
                        break;
                    case 5:
                        editSelectedSwimmer(false);
                        break;
                    case 6:
                        addEventToSwimmerRelaySelected(false);
                        break;
                    // Cases 8 and 7 are listed out of order but still match EditRelay and
                    // DeleteRelay.
                    case 8:
                        editSelectedRelay();
                        break;
                    case 7:
                        deleteRelay();
                        break;
                    case 9:
                        addEventToSwimmerRelaySelected(true);
                        break;
                    case 10:
                        deleteIndividualEvent();
                        break;
                    case 11:
                        importEntries();
                        break;
                    case 12:
                        exportEntries();
                        break;
                    case 13:
                        initializeForm();
                        break;

                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Header drawing is handed to csDesignManager.
        /// </summary>
        private void treeMeetPreview_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void groupEntriesGrid_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated setup. It subscribes the tree's cell-style, focus, header, popup and
        /// cell-change handlers and sets Editable to false. It assigns imageTree as the state image
        /// list, whose indexes the csTreeMeetManager image constants select. It starts timerCheck
        /// enabled with a 1000 ms interval. logoTaltania is a hidden report picture box that is
        /// used only as an argument to the print calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntryManager));
            this.groupEntriesGrid = new DevExpress.XtraEditors.GroupControl();
            this.statusEntries = new System.Windows.Forms.StatusStrip();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents2 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.logoTaltania = new DevExpress.XtraReports.UI.XRPictureBox();
            this.openImportEntries = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupEntriesGrid)).BeginInit();
            this.groupEntriesGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupEntriesGrid
            // 
            this.groupEntriesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.groupEntriesGrid.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupEntriesGrid.AppearanceCaption.Options.UseFont = true;
            this.groupEntriesGrid.Controls.Add(this.statusEntries);
            this.groupEntriesGrid.Controls.Add(this.treeMeetPreview);
            this.groupEntriesGrid.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupEntriesGrid.Location = new System.Drawing.Point(12, 12);
            this.groupEntriesGrid.Name = "groupEntriesGrid";
            this.groupEntriesGrid.Size = new System.Drawing.Size(1167, 844);
            this.groupEntriesGrid.TabIndex = 49;
            this.groupEntriesGrid.Text = "Clubs";
            this.groupEntriesGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.groupEntriesGrid_Paint);
            // 
            // statusEntries
            // 
            this.statusEntries.Location = new System.Drawing.Point(0, 822);
            this.statusEntries.Name = "statusEntries";
            this.statusEntries.Size = new System.Drawing.Size(1167, 22);
            this.statusEntries.TabIndex = 10;
            this.statusEntries.Text = "statusStrip1";
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeMeetPreview.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.treeMeetPreview.Location = new System.Drawing.Point(5, 27);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.Size = new System.Drawing.Size(1157, 790);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 0;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            this.treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
            this.treeMeetPreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeMeetPreview_CustomDrawColumnHeader);
            this.treeMeetPreview.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeMeetPreview_PopupMenuShowing);
            this.treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "16x16_calendar blue.png");
            this.imageTree.Images.SetKeyName(1, "16x16_time blue.png");
            this.imageTree.Images.SetKeyName(2, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(3, "16x16_heat blue.png");
            this.imageTree.Images.SetKeyName(4, "16x16_relay blue.png");
            this.imageTree.Images.SetKeyName(5, "formatastable_32x32.png");
            this.imageTree.Images.SetKeyName(6, "adateoccurring_32x32.png");
            this.imageTree.Images.SetKeyName(7, "16x16_club blue.png");
            this.imageTree.Images.SetKeyName(8, "apply_32x32.png");
            this.imageTree.Images.SetKeyName(9, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(10, "question_32x32.png");
            this.imageTree.Images.SetKeyName(11, "16x16_male green.png");
            this.imageTree.Images.SetKeyName(12, "16x16_female green.png");
            this.imageTree.Images.SetKeyName(13, "add_32x32.png");
            this.imageTree.Images.SetKeyName(14, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(15, "16x16_event blue.png");
            this.imageTree.Images.SetKeyName(16, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(17, "16x16_club green.png");
            this.imageTree.Images.SetKeyName(18, "printer-with-paper.png");
            this.imageTree.Images.SetKeyName(19, "editcontact_32x32.png");
            this.imageTree.Images.SetKeyName(20, "edit_32x32.png");
            this.imageTree.Images.SetKeyName(21, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(22, "16x16_event red.png");
            // 
            // timerCheck
            // 
            this.timerCheck.Enabled = true;
            this.timerCheck.Interval = 1000;
            this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
            // 
            // logoTaltania
            // 
            this.logoTaltania.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("logoTaltania.ImageSource"));
            this.logoTaltania.LocationFloat = new DevExpress.Utils.PointFloat(711.6667F, 10.00001F);
            this.logoTaltania.Name = "logoTaltania";
            this.logoTaltania.SizeF = new System.Drawing.SizeF(83.33334F, 79.99998F);
            this.logoTaltania.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.logoTaltania.Visible = false;
            // 
            // frmEntryManager
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1193, 874);
            this.Controls.Add(this.groupEntriesGrid);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmEntryManager.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmEntryManager";
            this.ShowMdiChildCaptionInParentTitle = true;
            this.Text = "frmEntryManager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEntryManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupEntriesGrid)).EndInit();
            this.groupEntriesGrid.ResumeLayout(false);
            this.groupEntriesGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private DevExpress.XtraEditors.GroupControl groupEntriesGrid;
        /// <summary>
        /// The unbound tree that every method here reads and writes; each row's last column holds
        /// its model object.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeMeetPreview;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents2;
        /// <summary>
        /// Status strip that setStatusBar clears and refills on each timer tick.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusEntries;
        private System.Windows.Forms.Timer timerCheck;
        /// <summary>
        /// Save dialog used by exportEntries, with its filter and extension taken from settings.
        /// </summary>
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;
        /// <summary>
        /// Hidden picture box passed to csReportsManager for printed reports.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox logoTaltania;
        /// <summary>
        /// Open dialog used by importEntries, with the same filter and extension as the save
        /// dialog.
        /// </summary>
        private DevExpress.XtraEditors.XtraOpenFileDialog openImportEntries;
    }
}
