/*
 * Builds the main form's start-list and entries toolbars, loads the form, and shows a news page in
 * its embedded web browser. createPopupMenuToolbar reads the selected start-list tree node and
 * decides which seeding buttons are enabled. For swimmer and heat nodes it also fills drop-down
 * menus whose items carry a csTreeNodes payload in their Tag. Clicking an item calls addEmptyLane,
 * moveSwimmerToHeat or moveSwimmerToLane, which pass that payload to
 * csToolbarManager.executeToolBarAction with a different action code. The load handler runs the
 * launch checks and creates Program.MeetManager. The news page is fetched on a worker thread and
 * falls back to local copies.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraSplashScreen;


using SyneLin.DataModel;
using SyneLin.AppActions.Common;
using SyneLin.ViewModel;
using SyneLin.AppActions.AutoUpdate;
using SyneLin.TranslateResources;
using SyneLin.Properties;

using System.Net;

using System.IO;
using System.Reflection;
using System.Runtime;

namespace SyneLin
{
	public partial class frmMeetManagerMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        #region New context end manual seeding toolbar

        /// <summary>
        /// Rebuilds the start-list context buttons for the selected node. The node key decides the
        /// branch: a swimmer placed in a lane ("*HEAT_SWIMMER*" with a lane value), a heat
        /// ("*HEAT_EVENT*"), or any other node with an internal id that resolves to an event. Lane
        /// menus cover every lane from meet1stLane to meetLastLane inclusive.
        /// </summary>
        internal void createPopupMenuToolbar(TreeListNode node)
        {
            try
            {
                // All eight context buttons start disabled, so any early return, a null node, a
                // started heat or an exception caught below leaves them all off.
                btnStartListReseed.Enabled = false;
                btnStartListReassign.Enabled = false;
                btnStartListAddheat.Enabled = false;
                btnStartListDeleteHeat.Enabled = false;
                btnStartListAddswimmerlane.Enabled = false;
                btnStartListMoveSwimmerToLane.Enabled = false;
                btnStartListMoveSwimmerHeat.Enabled= false;
                btnStartListDeleteEntry.Enabled = false;

                if (node == null)
                {
                    return;
                }

                string ptooltip = string.Empty;
                string pimage = string.Empty;
                string pdata = string.Empty;

                // Reading the key first means a node without a key value throws here and ends in
                // the empty catch, with every button still disabled.
                string value = node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();

                PopupMenu btn = new PopupMenu();

                // The level of menu is either HEAT_SWIMMER and/or HEAT_EVENT
                if (node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*HEAT_SWIMMER*") != -1 && !string.IsNullOrEmpty(node.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString()))
                {
                    // The parent of a swimmer node is its heat, and its data object holds the heat
                    // status and the seeding mode.
                    csMeetHeats pheatdata = node.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats;

                    // Any status other than exactly "HEAT_NOT_STARTED" counts as started.
                    bool pheatstarted = (pheatdata.HeatStatus.Equals("HEAT_NOT_STARTED")) ? false : true;

                    TreeListNode pparent = node.ParentNode;
                    bool prelay  = Program.MeetManager.isRelayEvent(node.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString());
                    int pheats = pparent.Nodes.Count;
                    // Swimmers in a started heat get no actions at all; even Delete Entry stays
                    // off, because it is enabled only after this check.
                    if (pheatstarted)
                    {
                        return;
                    }
                    string plane = node.GetValue(csTreeMeetManager.TREE_HEAT_LANE).ToString();
                    // The lane count is inclusive. For example, lanes 1 to 8 give 8 - 1 + 1 = 8
                    // menu positions.
                    int numLanes = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;

                    btn = new PopupMenu();
                    btnStartListDeleteEntry.Enabled = true;

                    // In single-seed mode there is one item per lane, and the swimmer's own lane
                    // is skipped. With 8 lanes, a swimmer in lane 3 gets 7 items, for lanes 1, 2
                    // and 4 to 8.
                    if (!pheatdata.Is2LaneSeeded) // Not two seed lane mode
                    {
                        for (int i = 0; i < numLanes; i++)
                        {
                            int laneNumber = Program.MeetManager.TaltaniaMeet.meet1stLane + i;
                            string oldlane = laneNumber.ToString();
                            if (!oldlane.Equals(plane))
                            {
                                pdata = string.Empty;
                                int imageindex = 0;
                                TreeListNode ptoheat = null;

                                // If findEmptyLane returns false, the item is labelled as a move
                                // to an empty lane. If it returns true, the item is labelled as a
                                // replacement and ptoheat holds whatever node the search set.
                                bool found = csSwimManager.findEmptyLane(pparent, laneNumber.ToString(), ref ptoheat);

                                if (!found)
                                {
                                    imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                    ptooltip = (prelay) ? Strings.APPLICATION_MoveRelayEmptyLane : Strings.APPLICATION_MoveSwimmerToLane;
                                }
                                else
                                {
                                    imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_LANE;
                                    ptooltip = (prelay)?Strings.APPLICATION_ReplaceRelayInHeat: Strings.APPLICATION_ReplaceSwimmer;

                                }
                                // The payload records the source node, the found node, the source
                                // lane and the target lane. The null target heat marks a move
                                // inside the same heat.
                                csTreeNodes ptreenodes = new csTreeNodes(node, ptoheat, plane, laneNumber.ToString(), null);

                                // The caption is the localized prefix followed by the lane number,
                                // for example the replace text plus "5".
                                BarButtonItem b1 = new BarButtonItem();
                                b1.Caption = ptooltip + laneNumber.ToString();
                                b1.Tag = ptreenodes;
                                b1.ItemClick += new ItemClickEventHandler(this.moveSwimmerToLane);
                                b1.ImageOptions.Image = csToolbarManager.getImageTree().Images[imageindex];
                                btn.AddItem(b1);
                            }
                        }
                        // The drop-down is replaced on every call, so the items always reflect the
                        // current selection.
                        btnStartListMoveSwimmerToLane.DropDownControl = btn;
                        btnStartListMoveSwimmerToLane.Enabled = true;
                    }
                    else {

                        // In two-lane seeding mode each lane has a LEFT and a RIGHT side. The
                        // swimmer's current side comes from its own data object.
                        csMeetSwimmerEvent psourceswimer = (node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent);
                        for (int i = 0; i < numLanes; i++)
                        {

                            int laneNumber = Program.MeetManager.TaltaniaMeet.meet1stLane + i;
                            // The constant "LEFT"/"RIGHT" value goes into the payload and the
                            // search, and the localized text is used only in the caption. With 8
                            // lanes this gives up to 16 items.
                            for (int j = 1; j <= 2; j++)
                            {
                                string lanenumside = (j == 1) ? "LEFT" : "RIGHT";
                                string lanenumsidestring = (j == 1) ? Strings.HEATS_Left : Strings.HEATS_Right;
                                pdata = string.Empty;
                                int imageindex = 0;
                                TreeListNode ptoheat = null;
                                bool movetolane = true;
                                bool found = csSwimManager.findEmptyLane2Seeded(pparent, laneNumber.ToString(), lanenumside, ref ptoheat);

                                if (!found)
                                {
                                    imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                    ptooltip = (prelay) ? Strings.APPLICATION_MoveRelayEmptyLane : Strings.APPLICATION_MoveSwimmerToLane;
                                }
                                else
                                {
                                    imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_LANE;
                                    ptooltip = (prelay) ? Strings.APPLICATION_ReplaceRelayInHeat : Strings.APPLICATION_ReplaceSwimmer;
                                    // An item is dropped only when the search returns true and
                                    // both the lane and the side equal the swimmer's current
                                    // position, so the swimmer is never offered its own slot.
                                    if (laneNumber.ToString().Equals(plane) && psourceswimer.SwimmerSideLaneNumber.Equals(lanenumside))
                                    {
                                        movetolane = false;
                                    }

                                }

                                if (movetolane)
                                {
                                    csTreeNodes ptreenodes = new csTreeNodes(node, ptoheat, plane, laneNumber.ToString(), null);
                                    // Both sides go into the payload, so the move action knows the
                                    // source side and the target side.
                                    ptreenodes.fromSide = psourceswimer.SwimmerSideLaneNumber;
                                    ptreenodes.toSide = lanenumside;
                                    BarButtonItem b1 = new BarButtonItem();
                                    b1.Caption = ptooltip + laneNumber.ToString()+ "-" + lanenumsidestring;
                                    b1.Tag = ptreenodes;
                                    b1.ItemClick += new ItemClickEventHandler(this.moveSwimmerToLane);
                                    b1.ImageOptions.Image = csToolbarManager.getImageTree().Images[imageindex];
                                    btn.AddItem(b1);
                                }
                            }
                        }
                        btnStartListMoveSwimmerToLane.DropDownControl = btn;
                        btnStartListMoveSwimmerToLane.Enabled = true;
                    }

                 
                    // The heat's parent is the event node, whose children are the heats of that
                    // event. Move-to-heat needs at least two of them.
                    if (pparent.ParentNode != null)
                    {
                        TreeListNode peventsmgr = pparent.ParentNode;
                        btn = new PopupMenu();
                        if (peventsmgr.Nodes.Count > 1)
                        {
                            BarSubItem b2 = new BarSubItem();
                            b2.Caption = (prelay) ? Strings.APPLICATION_MoveRelayToHeats : Strings.APPLICATION_MoveSwimmerToHeat; 
                            csMeetSwimmerEvent psourceswimer = (node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSwimmerEvent);

                            // Each heat of the event other than the current one becomes a submenu
                            // of lane items, built in the same single-seed or two-lane way as
                            // above.
                            foreach (TreeListNode ptargethnode in peventsmgr.Nodes)
                            {
                                string pheatnumber = ptargethnode.GetValue(csTreeMeetManager.TREE_HEAT_NUMBER).ToString();
                                string pheatkey = ptargethnode.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();

                                if (ptargethnode != pparent)
                                {
                                    BarSubItem b3 = new BarSubItem();
                                    b3.Caption = Strings.APPLICATION_Heat + pheatnumber;

                                    numLanes = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                                    csMeetHeats ptargetheat = (ptargethnode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats);
                                    // The lane layout follows the target heat's seeding mode, not
                                    // the source heat's. This lets a swimmer move between heats
                                    // seeded differently.
                                    bool pis2leddata = ptargetheat.Is2LaneSeeded;
                                    if (!pis2leddata) // Not two seed lane mode
                                    {
                                        for (int i = 0; i < numLanes; i++)
                                        {

                                            int laneNumber = Program.MeetManager.TaltaniaMeet.meet1stLane + i;

                                            pdata = string.Empty;
                                            int imageindex = 0;
                                            TreeListNode ptoheat = null;

                                            bool found = csSwimManager.findEmptyLane(ptargethnode, laneNumber.ToString(), ref ptoheat);

                                            if (!found)
                                            {
                                                ptooltip = (prelay) ? Strings.APPLICATION_MoveRelayEmptyLane : Strings.APPLICATION_MoveSwimmerToLane;
                                                imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                            }
                                            else
                                            {
                                                ptooltip = (prelay) ? Strings.APPLICATION_ReplaceRelayInHeat : Strings.APPLICATION_ReplaceSwimmer;
                                                imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_FINAL_LANE;

                                            }
                                            // This time the payload carries the target heat node,
                                            // and the item calls moveSwimmerToHeat. The source
                                            // side is kept even for single-seed targets.
                                            csTreeNodes ptreenodes = new csTreeNodes(node, ptoheat, plane, laneNumber.ToString(), ptargethnode);

                                            ptreenodes.fromSide = psourceswimer.SwimmerSideLaneNumber;

                                            BarButtonItem b1 = new BarButtonItem();
                                            b1.Caption = ptooltip + laneNumber.ToString();
                                            // These items are created in code, so they are given
                                            // the toolbar button's bar manager to belong to it.
                                            b1.Manager = btnStartListMoveSwimmerHeat.Manager;
                                            b1.Tag = ptreenodes;
                                            b1.ItemClick += new ItemClickEventHandler(this.moveSwimmerToHeat);
                                            b1.ImageOptions.Image = csToolbarManager.getImageTree().Images[imageindex];
                                            b3.ImageOptions.Image = csToolbarManager.getImageTree().Images[csTreeMeetManager.TREE_IMAGE_NEW_UI_MOVE_HEAT];
                                            b3.AddItem(b1);
                                        }
                                    }
                                    else {

                                        for (int i = 0; i < numLanes; i++)
                                        {

                                            for (int j = 1; j <= 2; j++)
                                            {
                                                string lanenumside = (j==1)?"LEFT":"RIGHT";
                                                string lanenumsidestring = (j == 1) ? Strings.HEATS_Left: Strings.HEATS_Right;
                                                int laneNumber = Program.MeetManager.TaltaniaMeet.meet1stLane + i;

                                                pdata = string.Empty;
                                                int imageindex = 0;
                                                TreeListNode ptoheat = null;

                                                bool found = csSwimManager.findEmptyLane2Seeded(ptargethnode, laneNumber.ToString(), lanenumside, ref ptoheat);

                                                if (!found)
                                                {
                                                    ptooltip = (prelay) ? Strings.APPLICATION_MoveRelayEmptyLane : Strings.APPLICATION_MoveSwimmerToLane;
                                                    imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                                }
                                                else
                                                {
                                                    ptooltip = (prelay) ? Strings.APPLICATION_ReplaceRelayInHeat : Strings.APPLICATION_ReplaceSwimmer;
                                                    imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_FINAL_LANE;

                                                }
                                                // For two-lane targets the payload carries both the
                                                // source side and the chosen target side.
                                                csTreeNodes ptreenodes = new csTreeNodes(node, ptoheat, plane, laneNumber.ToString(), ptargethnode);

                                                ptreenodes.fromSide = psourceswimer.SwimmerSideLaneNumber;
                                                ptreenodes.toSide = lanenumside;

                                                BarButtonItem b1 = new BarButtonItem();
                                                b1.Caption = ptooltip + laneNumber.ToString() + "-" + lanenumsidestring;
                                                b1.Manager = btnStartListMoveSwimmerHeat.Manager;
                                                b1.Tag = ptreenodes;
                                                b1.ItemClick += new ItemClickEventHandler(this.moveSwimmerToHeat);
                                                b1.ImageOptions.Image = csToolbarManager.getImageTree().Images[imageindex];
                                                b3.ImageOptions.Image = csToolbarManager.getImageTree().Images[csTreeMeetManager.TREE_IMAGE_NEW_UI_MOVE_HEAT];
                                                b3.AddItem(b1);
                                            }
                                        }

                                    }
                                    // Each heat submenu is added to the new drop-down directly. b2
                                    // only collects the same submenus and is not attached here.
                                    b2.ImageOptions.Image = csToolbarManager.getImageTree().Images[csTreeMeetManager.TREE_IMAGE_MOVE_HEAT];
                                    b3.Manager = btnStartListMoveSwimmerHeat.Manager;
                                    b2.Manager = btnStartListMoveSwimmerHeat.Manager;
                                    b2.AddItem(b3);
                                    btn.AddItem(b3);
                                }
                            }
                            // The Move-to-heat button is enabled only when the event has more than
                            // one heat.
                            btnStartListMoveSwimmerHeat.Enabled = true;
                            btnStartListMoveSwimmerHeat.DropDownControl = btn;
                        }
                    }
                   
                }
                else if (node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*HEAT_EVENT*") != -1)
                {
                    // For a heat node the heat's own data object gives the status. As above, only
                    // "HEAT_NOT_STARTED" counts as not started.
                    bool pheatstarted = ((node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetHeats).HeatStatus.Equals("HEAT_NOT_STARTED")) ? false : true;
                    string seedManual = node.GetValue(csTreeMeetManager.TREE_HEAT_SEED_MANUAL).ToString();
                    // Text that does not parse as a boolean counts as not manually seeded.
                    bool pheatseedmanual = Boolean.TryParse(seedManual, out var result) ? result : false;
                    // Reassign needs a heat that is both manually seeded and not started.
                    // Delete-heat needs only the second, and Add-heat is always allowed for a heat
                    // node.
                    if (pheatseedmanual && !pheatstarted) {
                        btnStartListReassign.Enabled = true;
                    }
                    if (!pheatstarted) {
                        btnStartListDeleteHeat.Enabled = true;
                    }

                    btnStartListAddheat.Enabled = true;

                    if (!pheatstarted)
                    {

                        // The add-swimmer menu lists only lanes where findEmptyLane returns false.
                        // If it returns true for every lane, the button is enabled with an empty
                        // drop-down.
                        int numLanes = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                        btn = new PopupMenu();
                        for (int i = 0; i < numLanes; i++)
                        {
                            int laneNumber = Program.MeetManager.TaltaniaMeet.meet1stLane + i;
                            pdata = string.Empty;
                            int imageindex = 0;
                            TreeListNode ptoheat = null;

                            bool found = csSwimManager.findEmptyLane(node, laneNumber.ToString(), ref ptoheat);

                            if (!found)
                            {
                                ptooltip = Strings.APPLICATION_AddSwimmerToLane;
                                imageindex = csTreeMeetManager.TREE_IMAGE_MOVE_EMPTY_LANE;
                                // Here the lane number goes in the third argument, where move
                                // items put the source lane, and the fourth argument is empty.
                                csTreeNodes ptreenodes = new csTreeNodes(node, null, laneNumber.ToString(), string.Empty, null);

                                BarButtonItem b1 = new BarButtonItem();
                                b1.Caption = ptooltip + laneNumber.ToString();
                                b1.Tag = ptreenodes;
                                b1.ItemClick += new ItemClickEventHandler(this.addEmptyLane);
                                b1.ImageOptions.Image = csToolbarManager.getImageTree().Images[imageindex];
                                btn.AddItem(b1);
                            }
                        }
                        btnStartListAddswimmerlane.Enabled = true;
                        btnStartListAddswimmerlane.DropDownControl = btn;

                    }
                }
                else if (!string.IsNullOrEmpty(node.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString()))
                {
                    // Any other node with an internal id is treated as an event if the meet
                    // manager resolves that id. It then allows adding a heat and reseeding.
                    string pinternalid = node.GetValue(csTreeMeetManager.TREE_COL_INTERNAL_ID).ToString();
                    string peventid = string.Empty;
                    if (Program.MeetManager.getEventByInternalID(pinternalid, ref peventid))
                    {
                        btnStartListAddheat.Enabled = true;
                        btnStartListReseed.Enabled = true;
                    }
                }

                
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// The three menu handlers read the csTreeNodes payload stored in the clicked item's Tag.
        /// They hand it to the same toolbar action entry point, differing only in the action code.
        /// </summary>
        void addEmptyLane(object sender, ItemClickEventArgs e)
        {
            try
            {
                csTreeNodes pobject = e.Item.Tag as csTreeNodes;

                // If the Tag is not a csTreeNodes, pobject is null and is still passed on.
                csToolbarManager.executeToolBarAction("frmMeetHeats", 7, pobject);

            }
            catch (Exception exs)
            {
                return;
            }
        }

        /// <summary>
        /// Handles items built for other heats, whose payload includes the target heat node.
        /// </summary>
        void moveSwimmerToHeat(object sender, ItemClickEventArgs e)
        {
            try
            {
                csTreeNodes pobject = e.Item.Tag as csTreeNodes;

                csToolbarManager.executeToolBarAction("frmMeetHeats", 8, pobject);

            }
            catch (Exception exs)
            {
                return;
            }
        }
        /// <summary>
        /// Handles items built for the swimmer's own heat, whose payload has a null target heat.
        /// </summary>
        void moveSwimmerToLane(object sender, ItemClickEventArgs e)
        {
            try
            {
                csTreeNodes pobject = e.Item.Tag as csTreeNodes;

                csToolbarManager.executeToolBarAction("frmMeetHeats", 9, pobject);

            }
            catch (Exception exs)
            {
                return;
            }
        }


        /// <summary>
        /// Sets the start-list buttons straight from the flags, covering the creation and deletion
        /// buttons as well as the eight context buttons that createPopupMenuToolbar manages.
        /// </summary>
        internal void enableToolbarButtonsStartList(bool pdelete, bool pAllSeeds, bool pReseedEvent,bool pReassignLanes, bool pAddHeat, bool pDeleteHeat, bool pAddSwimmer, bool pDeleteSwimmer, bool pMoveInHeat, bool pReplaceInHeat, bool pMoveToHeat)
        {
            try
            {
                btnStartListCreate.Enabled = pAllSeeds;
                btnStartListDelete.Enabled = pdelete;
                btnStartListReseed.Enabled = pReseedEvent;
                btnStartListReassign.Enabled = pReassignLanes;
                btnStartListAddheat.Enabled = pAddHeat;
                btnStartListDeleteHeat.Enabled = pDeleteHeat;
                btnStartListAddswimmerlane.Enabled = pAddSwimmer;
                btnStartListMoveSwimmerToLane.Enabled = pMoveInHeat;  
                btnStartListMoveSwimmerHeat.Enabled = pMoveInHeat;
                btnStartListDeleteEntry.Enabled = pDeleteSwimmer;
            }
            catch (Exception exs)
            {
                return;
            }
        }

        /// <summary>
        /// Shows the clicked item's caption followed by a fixed text in a message box.
        /// </summary>
        private void BarManager2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show(e.Item.Caption + " item clicked");
        }


        #endregion New context end manual seeding toolbar

        #region Entries toolbar
        /// <summary>
        /// Sets the entries toolbar from the flags.
        /// </summary>
        internal void enableToolbarButtonsEntries(bool addclub, bool deleteclub, bool addswimmer, bool deleteswimmer, bool addrelay, bool deleterelay, bool addevent, bool deleteevent,bool editRelay)
        {
            try
            {
                btnEntriesAddClub.Enabled = addclub;
                btnEntriesRemoveClub.Enabled = deleteclub;
                // The club and swimmer edit buttons follow their remove flags. Only relays have a
                // separate edit flag.
                btnEntriesEditClub.Enabled = deleteclub;

                btnEntriesAddSwimmer.Enabled = addswimmer;
                btnEntriesRemoveSwimmer.Enabled = deleteswimmer;
                btnEntriesEditSwimmer.Enabled = deleteswimmer;

                btnEntriesAddRelay.Enabled = addrelay;
                btnRemoveRelay.Enabled = deleterelay;
                btnEntriesEditRelay.Enabled = editRelay;

                btnEntriesAddEvent.Enabled = addevent;
                btnEntriesRemoveEvent.Enabled = deleteevent;
            }
            catch (Exception exs)
            {
                return;
            }
        }
        #endregion Entries toolbar
        


        #region App event handlers

        /// <summary>
        /// The form's Load handler runs the launch checks, prepares the UI with the meet menus and
        /// ribbon tabs disabled, and then creates the meet manager.
        /// </summary>
        private void frmMeetManagerMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The exit flag is cleared before anything else, at the start of each load.
                csAppManager.forceExit = false;

                // With no beta code set, the application exits once the current time passes a
                // fixed cutoff. With a code set, any value other than the one compared here shows
                // the same message and exits.
                if (string.IsNullOrEmpty(Settings.Default.BETA_CODE))
                {
                    DateTime dlimit = new DateTime(2023, 12, 31);

                    if (DateTime.Now > dlimit)
                    {
                        csScreenLoadManager.Hide();
                        csAppManager.Show(Strings.APPLICATION_Expiry + Settings.Default.TALTANIA_MAIL, Strings.APPLICATION_MainTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.Exit();
                    }
                }
                else
                {
                    if (!Settings.Default.BETA_CODE.Equals("BETA_CODE_PLACEHOLDER"))
                    {
                        csScreenLoadManager.Hide();
                        csAppManager.Show(Strings.APPLICATION_Expiry + Settings.Default.TALTANIA_MAIL, Strings.APPLICATION_MainTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.Exit();
                    }
                }

                this.Text = csAppManager.appName + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                loadLanguage();
                enableMenuMeet(false);
                enableRibbonTabs(false);
                applyButtonsAppearance();
            
                // Program.MeetManager is created and its meet set up before checkAppRunMode. Later
                // code, including createPopupMenuToolbar, reads the meet's lane range through it.
                Program.MeetManager = new csMeetManager();
                Program.MeetManager.createMeet();

                checkAppRunMode();
            }

            catch (Exception exs)
            {

            }
        }
        /// <summary>
        /// Loads the news page only when APP_RUN_MODE is 0. The update components are set up in
        /// every mode.
        /// </summary>
        private void checkUpdateWeb()
        {

            try
            {

                // In any other run mode the cache is not cleared and no news thread is started.
                if (Settings.Default.APP_RUN_MODE == 0)
                {

                    // The web cache is cleared before the page is fetched.
                    csWebCacheManager.ClearCache();

                    // The news page is fetched on a separate thread so a slow or absent network
                    // does not hold up the form. The browser is driven through the form's
                    // thread, whose context works before the form has a window handle.
                    SynchronizationContext uiContext = SynchronizationContext.Current;
                    new Thread(() =>
                    {
                        downloadNewsWeb(uiContext);
                    }).Start();


                    // This line runs after the thread starts, so it does not block the news fetch.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                }

                // The auto-updater is tied to this form. The manual check-updates button is always
                // hidden.
                updater = new csCustomAutoUpdater(this);

                btnCheckUpdates.Visibility = BarItemVisibility.Never;

                csUpdateManager.loadAppUpdates();

            }
            catch (Exception exs)
            {
            }
        }


        /// <summary>
        /// Runs on the worker thread. Every browser call is posted to uiContext, so the control is
        /// only touched on its own thread. Any exception from the reachability probe, the
        /// navigation post or DownloadWeb leads to the local fallback.
        /// </summary>
        private void downloadNewsWeb(SynchronizationContext uiContext)
        {
            try
            {

                WebClient wsControl = new WebClient();

                try
                {
                    // The handler is hooked through a post queued before the navigation post, so
                    // on the form's context it is attached before any page loads.
                    uiContext.Post(state => webBrowser.DocumentCompleted += browser_DocumentCompleted, null);
                    // Check for web link availability
                    Stream stream = wsControl.OpenRead(Settings.Default.WELCOME_PAGE);
                    // Reaching the welcome page through OpenRead is what marks the internet as
                    // available. The stream is used only as a probe.
                    internetAvailable = true;

                    // The browser shows the news page, whose address is the welcome address
                    // followed by NEWS_PAGE.
                    uiContext.Post(state => webBrowser.Navigate(Settings.Default.WELCOME_PAGE + Settings.Default.NEWS_PAGE), null);

                    // DownloadWeb gets the same client and page settings after the browser has
                    // been told to navigate.
                    this.DownloadWeb(wsControl, Settings.Default.WELCOME_PAGE, Settings.Default.NEWS_PAGE);
                }

                catch
                {
                    // The fallback prefers a copy in the application data folder. Otherwise it
                    // uses the copy in the APP_CACHE folder under the install directory.
                    if (System.IO.File.Exists(this.applicationDataFolder + Settings.Default.NEWS_LOCAL_PAGE))
                    {
                        uiContext.Post(state => webBrowser.Navigate(this.applicationDataFolder + Settings.Default.NEWS_LOCAL_PAGE), null);
                    }
                    else
                    {
                        uiContext.Post(state => webBrowser.Navigate(AppDomain.CurrentDomain.BaseDirectory + Settings.Default.APP_CACHE + Settings.Default.NEWS_PAGE), null);
                    }
                }
                wsControl.Dispose();
            }
            catch (Exception exs)
            {

            }

        }

        /// <summary>
        /// Runs on the UI thread after a page has loaded. It removes the wait overlay, attaches the
        /// body mouse-down handler, and turns anchors in the body into plain divs.
        /// </summary>
        private void browser_DocumentCompleted(
        object sender,
        WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {

                // For about:blank the Uri's AbsolutePath is "blank", so that intermediate load is
                // ignored and the overlay stays until a real page completes.
                if (!e.Url.AbsolutePath.Equals("blank"))
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitHandle);


                    webBrowser.Document.Body.MouseDown += new HtmlElementEventHandler(Body_MouseDown);


                    // Rewriting InnerHtml replaces the body element's content, so the mouse-down
                    // handler is attached to the body element itself and not to its children.
                    webBrowser.Document.Body.InnerHtml = Decode(webBrowser.Document.Body.InnerHtml);

                }
            }
            catch (Exception exs)
            {

            }
        }

        /// <summary>
        /// Pings a fixed host and stores the result in internetAvailable, which it also returns. A
        /// failed status or any exception, such as no network, yields false.
        /// </summary>
        private bool checkInternet()
        {
            try
            {
                Ping myPing = new Ping();
                // The Send overload without a timeout is used.
                PingReply reply = myPing.Send("www.google.com");
                if (reply.Status == IPStatus.Success)
                {
                    internetAvailable = true;
                }
                else
                {
                    internetAvailable = false;
                }
            }
            catch (Exception exs)
            {
                internetAvailable = false;
            }

            return internetAvailable;
        }

        #endregion

        /// <summary>
        /// Turns every anchor into a div and then decodes HTML entities, so the text is kept but
        /// the links no longer are links. Null or empty input is returned as it is. For example,
        /// "&lt;A href='x'&gt;Hi &amp;amp; bye&lt;/a&gt;" becomes "&lt;div href='x'&gt;Hi &amp;
        /// bye&lt;/div&gt;".
        /// </summary>
        public static string Decode(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return html;
            }
            //replace link tags by div tags before decoding

            string working = html.Trim();
            // Both patterns ignore case, so "<A" and "</A>" are replaced too. The end pattern must
            // match "</a>" exactly, with no spaces inside.
            var startTags = new System.Text.RegularExpressions.Regex("<a", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            var endTags = new System.Text.RegularExpressions.Regex("</a>", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

            // The start tag is replaced before the end tag, and the opening "<a" keeps its
            // attributes, which the div then carries.
            working = startTags.Replace(working, "<div");
            working = endTags.Replace(working, "</div>");


            // Decoding happens last, so entities such as "&lt;a" in the text were not caught by
            // the tag replacement and come out as literal "<a" text.
            return System.Net.WebUtility.HtmlDecode(working);
        }
    }
}
