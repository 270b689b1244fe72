/*
 * Previews the swimmers of the running heat in a tree and introduces them one lane at a time on
 * the video wall form. The caller must call loadForm after construction. loadForm sets defaults,
 * styles the controls and calls loadTree, which builds the columns and fills the tree from
 * csResultsManager.runningHeat in the order picked in radioVideo. Accept goes through
 * applyPresentation, which opens the wall if needed. displayPresentation then walks the tree's
 * top-level nodes and passes the whole tree to the wall's displayManualPresentation, one step per
 * node. State is shared through static members of csResultsManager, csStartListManager and
 * Program.MeetManager rather than passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.AppActions.Meet;
using SyneLin.ViewModel;
using TranslateResources = SyneLin.TranslateResources;
using DevExpress.XtraTreeList.Nodes;

namespace SyneLin.Forms
{
    /// <summary>
    /// Video presentation form
    /// </summary>
    public partial class frmVideoPresentation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmVideoPresentation()
        {
            // InitializeComponent must run first because LoadLanguage writes into the controls it
            // creates, replacing the designer texts with translated strings.
            InitializeComponent();

            this.LoadLanguage();
        }

        /// <summary>
        /// To form is loaded
        /// </summary>
        public void loadForm()
        {
            // Any exception during setup is swallowed, leaving the form partly initialised with no
            // message shown.
            try
            {
                // SelectedIndex, not the item values 3, 1 and 2, is what loadSwimmersList receives
                // as its mode, and index 0 is mode 0. When this changes the index it raises
                // radioVideo_SelectedIndexChanged, which also fills the list; loadTree below then
                // creates the columns and fills it again with mode 0.
                this.radioVideo.SelectedIndex = 0;
                this.checkAuto.Checked = true;
                // Enabled is kept in step with checkAuto, as checkAuto_CheckedChanged does, and
                // "5" is the default number of seconds; the KeyPress handler keeps typed input to
                // digits.
                this.textSec.Enabled = true;
                this.textSec.Text = "5";
                this.applyDesign();
                this.loadTree(0);
            }
            catch (System.Exception)
            {
  
            }
        }

        /// <summary>
        /// Apply form design
        /// </summary>
        private void applyDesign()
        {
            try
            {
                // Accept and Exit get false as the second argument, Turn On and Turn Off get true;
                // the designer also gives the latter pair a separate back colour.
                csDesignManager.applyButtonsHovered(this.btnAccept, false, false);
                csDesignManager.applyButtonsHovered(this.btnExit, false, false);
                csDesignManager.applyButtonsHovered(this.btnTurnoff, true, false);
                csDesignManager.applyButtonsHovered(this.btnTurnOn, true, false);
                csDesignManager.setTreeListAppearance(this.treeMeetPreview);
            }
            catch(System.Exception)
            {

            }
        }

        /// <summary>
        /// Translation
        /// </summary>
        private void LoadLanguage()
        {
            try
            {
                this.groupVideoWall.Text = TranslateResources.Strings.VIDEO_WALL_SelectOrder;
                // Items are addressed by position, so this order must match the designer's item
                // order: slowest to fastest, ascending, descending.
                this.radioVideo.Properties.Items[0].Description = TranslateResources.Strings.VIDEO_WALL_SlowestoFast;
                this.radioVideo.Properties.Items[1].Description = TranslateResources.Strings.VIDEO_WALL_Ascending;
                this.radioVideo.Properties.Items[2].Description = TranslateResources.Strings.VIDEO_WALL_Descending;
                this.btnTurnOn.Text = TranslateResources.Strings.VIDEO_WALL_TurnOn;
                this.btnTurnoff.Text = TranslateResources.Strings.VIDEO_WALL_TurnOff;
                this.btnAccept.Text = TranslateResources.Strings.VIDEO_WALL_Accept;
                this.btnExit.Text = TranslateResources.Strings.VIDEO_WALL_Exit;
                this.groupSeconds.Text = TranslateResources.Strings.VIDEO_WALL_SetAuto;
                this.checkAuto.Text = TranslateResources.Strings.VIDEO_WALL_Auto;
                this.labelSeconds.Text = TranslateResources.Strings.VIDEO_WALL_SecondsBetween;
                this.checkPhoto.Text = TranslateResources.Strings.VIDEO_WALL_ShowSwimmerPic;
            }
            catch (System.Exception)
            {
 
            }
        }

        /// <summary>
        /// Apply presentation
        /// </summary>
        private void applyPresentation()
        {
            // A new wall is created only when there is neither a static reference nor an open
            // window named frmVideoWall; its title is set to the meet path.
            if (csResultsManager.videoWallform == null && csAppManager.showOpenedWindow("frmVideoWall") == false) 
            {
                Form form = new frmVideoWall();
                form.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                form.Show();
               
            }
            // This is tested again rather than placed in an else, so the presentation also runs in
            // this call if videoWallform is set once the new wall has been shown.
            if (csResultsManager.videoWallform != null)
            {
                // Before any lane is introduced, the wall gets a zeroed time, the current event
                // description and the running heat.
                csResultsManager.videoWallform.setVideoWallEventandHeat("00:00:00.00", csResultsManager.labelEventDescription.Text, csResultsManager.runningHeatFromTotal(), false);
                // Manual mode (false) is used, so the 0 delay plays no part and each lane waits
                // for the operator's OK.
                this.displayPresentation(false,0);
            }
        }

        /// <summary>
        /// Show video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowVideoWall_Click(object sender, EventArgs e)
        {
            // Runs the same presentation as Accept but leaves this form open.
            this.applyPresentation();
        }

        /// <summary>
        /// Apply video wall presentations
        /// </summary>
        /// <param name="auto">True automatic, false manual</param>
        /// <param name="timeDelay">Time delay</param>
        private void displayPresentation(bool auto, int timeDelay)
        {
            // order starts at -1 and goes up after each node, so with three lanes
            // displayManualPresentation receives -1, 0 and 1 in turn.
            int order = -1;
            // The wall content is hidden before the loop, and each step turns it back on.
            csResultsManager.videoWallform.setScreenVisibility(false,false);
            // Only top-level nodes are visited, so the member rows under a relay are not counted
            // as steps.
            foreach (TreeListNode node in this.treeMeetPreview.Nodes)
            {
                if (auto)
                {
                    csResultsManager.videoWallform.setScreenVisibility(true,false);
                    csResultsManager.videoWallform.displayManualPresentation(this.treeMeetPreview, order,this.checkPhoto.Checked);
                    // Sleep blocks the calling thread for timeDelay seconds, so 5 gives 5000 ms. A
                    // form on that thread does not repaint or respond during that time.
                    System.Threading.Thread.Sleep(timeDelay * 1000);
                }
                else
                {
                    // The prompt shows column 0 (lane) and column 1 (name) of the node about to be
                    // introduced. OK displays it and Cancel ends the presentation.
                    if (csAppManager.Show(node.GetValue(0) + "-" + node.GetValue(1) + "\n" + TranslateResources.Strings.VIDEO_WALL_Click + "\n" + TranslateResources.Strings.VIDEO_WALL_Click2, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        csResultsManager.videoWallform.setScreenVisibility(true,false);
                        csResultsManager.videoWallform.displayManualPresentation(this.treeMeetPreview, order,this.checkPhoto.Checked);
                    }
                    else
                    {
                        // On Cancel the wall goes back to the running heat and the method returns,
                        // skipping the closing message.
                        csResultsManager.videoWallform.displayRunningHeat(csResultsManager.runningHeat);
                        return;
                    }        
                }
                order++;
            }
            // This is reached only after every node has been shown; the wall then returns to the
            // running heat.
            csAppManager.Show(TranslateResources.Strings.VIDEO_WALL_Click3, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            csResultsManager.videoWallform.displayRunningHeat(csResultsManager.runningHeat);
        }

        /// <summary>
        /// Cancel and exit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disposing closes the form for good, unlike Escape in ProcessCmdKey, which only hides
            // it.
            this.Dispose();
        }

        /// <summary>
        /// Accept and exit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // In manual mode applyPresentation returns only after the operator has stepped through
            // or cancelled the lanes, so the form is disposed only after that.
            this.applyPresentation();
            this.Dispose();
        }

        /// <summary>
        /// Change order of list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioVideo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The position of the chosen item is the sort mode: 0 custom lane order, 1 ascending,
            // 2 descending.
            this.loadSwimmersList(this.radioVideo.SelectedIndex);
        }

        /// <summary>
        /// Turn off video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnoff_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no wall is registered; it does not open one.
                if (csResultsManager.videoWallform != null)
                {
                    csResultsManager.videoWallform.setScreenVisibility(false,false);
                }
            }
            catch (System.Exception)
            {
               
            }

        }

        /// <summary>
        /// Turn on video wall
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnOn_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike applyPresentation, only the open-window check decides whether to create a
                // wall; the static reference is not consulted.
                if (csAppManager.showOpenedWindow("frmVideoWall") == false)
                {
                    Form form = new frmVideoWall();
                    form.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    form.Show();

                }
                // The wall content is shown only when the static reference is set.
                if (csResultsManager.videoWallform != null)
                {
                    csResultsManager.videoWallform.setScreenVisibility(true,false);
                }
            }
            catch (System.Exception)
            {
 
            }
        }

        /// <summary>
        /// Load tree
        /// </summary>
        /// <param name="mode">Order mode</param>
        public void loadTree(int mode)
        {
            // Columns are created before nodes are appended because node values are placed by
            // column index.
            this.CreateColumns(this.treeMeetPreview);
            this.loadSwimmersList(mode);

        }

        /// <summary>
        /// Create header columns
        /// </summary>
        /// <param name="treeEntries">Tree list object</param>
        private void CreateColumns(DevExpress.XtraTreeList.TreeList treeEntries)
        {
            treeEntries.BeginUpdate();
            // Ncol++ hands out indices 0 to 4: lane, swimmer, club, photo and an untitled fifth
            // column.
            int Ncol = 0;

            treeEntries.OptionsBehavior.Editable = false;
            treeEntries.OptionsView.AutoWidth = false;
            csAppManager.addTreeColumn(treeEntries, Ncol++, TranslateResources.Strings.APPLICATION_Lane, true, true, null, 50);
            csAppManager.addTreeColumn(treeEntries, Ncol++, TranslateResources.Strings.APPLICATION_Swimmer, true, true, null, 215);
            csAppManager.addTreeColumn(treeEntries, Ncol++, TranslateResources.Strings.ENTRIES_Club, true, true, null,145);
            csAppManager.addTreeColumn(treeEntries, Ncol++, TranslateResources.Strings.VIDEO_WALL_Photo,true, false,null,50);
            // The fifth column has no caption and false for both flags. createSingleNode stores
            // the csMeetSwimmerEvent at index 4, and treeMeetPreview_NodeCellStyle reads it back
            // from there.
            csAppManager.addTreeColumn(treeEntries, Ncol++, string.Empty, false, false);

            treeEntries.EndUpdate();

        }

        /// <summary>
        /// Load lane order
        /// </summary>
        /// <param name="mode">Order mode</param>
        public void loadSwimmersList(int mode) 
        {
            // Each heat entry is copied field by field into a new csMeetSwimmerEvent, so sorting
            // this list leaves the order of SwimmersHeatList as it is.
            List<csMeetSwimmerEvent> swimmerEventList = new List<csMeetSwimmerEvent>();  
            foreach (csMeetSwimmerEvent swimmer in csResultsManager.runningHeat.SwimmersHeatList)
            {
                csMeetSwimmerEvent swimmerEvent = new csMeetSwimmerEvent();
                swimmerEvent.SwimmerEntered.swimmerName = swimmer.SwimmerEntered.swimmerName;
                swimmerEvent.SwimmerEntered.swimmerFamilyName = swimmer.SwimmerEntered.swimmerFamilyName;
                swimmerEvent.SwimmerEntered.ClubShortName = swimmer.SwimmerEntered.ClubShortName;
                swimmerEvent.SwimmerEntered.ClubLicense = swimmer.SwimmerEntered.ClubLicense;
                swimmerEvent.SwimmerEntered.swimmerClub = swimmer.SwimmerEntered.swimmerClub;
                swimmerEvent.SwimmerEntered.PictureFileName = swimmer.SwimmerEntered.PictureFileName;
                swimmerEvent.SwimmerEntered.swimmerLicense = swimmer.SwimmerEntered.swimmerLicense;
                swimmerEvent.SwimmerLaneNumber = swimmer.SwimmerLaneNumber;
                swimmerEvent.EventKey = swimmer.EventKey;
                swimmerEvent.RelayMembersList= swimmer.RelayMembersList;
                swimmerEvent.DisplayRelayName = swimmer.DisplayRelayName;
                swimmerEvent.RelayPicName   = swimmer.RelayPicName;

                swimmerEventList.Add(swimmerEvent);
            }
            // Modes follow the radio positions. Any value other than 0, 1 or 2 keeps the heat's
            // own order.
            switch (mode)
            {
                case 2:
                    // For example, lanes 3, 5, 4 become 5, 4, 3; case 1 gives 3, 4, 5.
                    swimmerEventList = swimmerEventList.OrderByDescending(c => c.SwimmerLaneNumber).ToList();
                    break;
                case 1:
                    swimmerEventList = swimmerEventList.OrderBy(c => c.SwimmerLaneNumber).ToList();
                    break;
                case 0:
                    // The lane count is last minus first plus one, so lanes 1 to 8 give 8.
                    // setOrderLanes is given that count, and orderLanes is then read back as the
                    // sequence to follow.
                    csStartListManager.setOrderLanes(Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1);
                    List<csMeetSwimmerEvent> swimmerEventListTemp = new List<csMeetSwimmerEvent>();
                    foreach (int lane in csStartListManager.orderLanes)
                    {
                        // Find returns the first swimmer in that lane. Lanes with no swimmer are
                        // skipped, swimmers whose lane is not in orderLanes drop out, and a second
                        // swimmer in the same lane is left out.
                        csMeetSwimmerEvent swimmerEvent = swimmerEventList.Find(x => x.SwimmerLaneNumber == lane);
                        if (swimmerEvent != null)
                        {
                            swimmerEventListTemp.Add(swimmerEvent);
                        }
                    }
                    swimmerEventList.Clear();
                    swimmerEventList = swimmerEventListTemp;
                    break;

            
            }
            // Old nodes are cleared so that reloading after a radio change does not duplicate
            // rows; the unbound load brackets all the appends.
            this.treeMeetPreview.Nodes.Clear();
            this.treeMeetPreview.BeginUnboundLoad();
            foreach (csMeetSwimmerEvent swimmerEvent in swimmerEventList)
            {
                createSingleNode(swimmerEvent, null);
            }
            // Expanding shows relay members under their team row.
            this.treeMeetPreview.ExpandAll();
            this.treeMeetPreview.EndUnboundLoad();
            this.treeMeetPreview.Refresh();
            // Clearing focus means no row starts focused after a reload.
            this.treeMeetPreview.FocusedNode = null;
        
        
        
        }

        /// <summary>
        /// No use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sampleEvent(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Create node for tree list
        /// </summary>
        /// <param name="itemEvent">Swimmer</param>
        /// <param name="parentnode">Tree parent note</param>
        /// <returns>Child node</returns>
        private TreeListNode createSingleNode(csMeetSwimmerEvent itemEvent, TreeListNode parentnode)
        { 
            try
            {
                string clubName = string.Empty;
                string displayName = string.Empty;
                // isRelay returning -1 marks an individual event; any other value is handled as a
                // relay, here and further down.
                if (csSwimManager.isRelay(itemEvent.EventKey) == -1) //Insividual event
                {
                    csMeetClub club = null;   
                    // The club is found by the first match: short name, then licence, then
                    // swimmerClub compared against the club licence. Blank fields are skipped, and
                    // no match leaves the club cell empty.
                    if (string.IsNullOrEmpty(itemEvent.SwimmerEntered.ClubShortName) == false)
                    {
                        club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(itemEvent.SwimmerEntered.ClubShortName));
                    }
                    if (club == null && string.IsNullOrEmpty(itemEvent.SwimmerEntered.ClubLicense) == false)
                    {
                        club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(itemEvent.SwimmerEntered.ClubLicense));
                    }
                    if (club == null && string.IsNullOrEmpty(itemEvent.SwimmerEntered.swimmerClub) == false)
                    {
                        club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(itemEvent.SwimmerEntered.swimmerClub));
                    }
                    if (club != null)
                    {
                        clubName = club.clubName;
                    }
                    displayName = itemEvent.SwimmerEntered.swimmerName + " " + itemEvent.SwimmerEntered.swimmerFamilyName;
                }
                else// if relay
                {
                    // A relay takes its club from the first member; with no members, both the name
                    // and club cells stay empty.
                    if (itemEvent.RelayMembersList.Count > 0)
                    {
                        csMeetSwimmer relayMember = itemEvent.RelayMembersList[0];
                        csMeetClub club = null;
                        if (string.IsNullOrEmpty(relayMember.ClubShortName) == false)
                        {
                            club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.ClubShortName.Equals(relayMember.ClubShortName));
                        }
                        if (club == null && string.IsNullOrEmpty(relayMember.ClubLicense) == false)
                        {
                            club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(relayMember.ClubLicense));
                        }
                        if (club == null && string.IsNullOrEmpty(relayMember.swimmerClub) == false)
                        {
                            club = Program.MeetManager.TaltaniaMeet.meetClubs.Find(x => x.clubLicense.Equals(relayMember.swimmerClub));
                        }
                        if (club != null)
                        {
                            clubName = club.clubName;
                        }
                        displayName=itemEvent.DisplayRelayName;
                    }
                }

                // Values map to columns 0 to 4. The photo cell is left empty to be filled below,
                // and the event object goes into the untitled fifth column.
                TreeListNode newNode = treeMeetPreview.AppendNode(
                       new object[] {itemEvent.SwimmerLaneNumber,
                                     displayName,
                                     clubName,
                                     string.Empty,
                                     itemEvent}, parentnode);


                // Looked up by the licence of the entered swimmer; when nothing is found, the
                // photo cell stays empty.
                csMeetSwimmer swimmer= Program.MeetManager.getSwimmerData(itemEvent.SwimmerEntered.swimmerLicense);
                if (swimmer != null)
                {
                    // Image 3 is used when the swimmer record has a picture file name and image 2
                    // otherwise. The name is also copied onto the event stored in column 4, so it
                    // travels with the node.
                    newNode.SetValue(3, !string.IsNullOrEmpty(swimmer.PictureFileName) ? this.imageTree.Images[3] : this.imageTree.Images[2]);
                    itemEvent.SwimmerEntered.PictureFileName = swimmer.PictureFileName;
                }
 
                if (csSwimManager.isRelay(itemEvent.EventKey) != -1)//if relay
                {
                    int relayNum = 1;
                    foreach (csMeetSwimmer relayMember in itemEvent.RelayMembersList)
                    {
                        displayName = relayMember.swimmerName + " " + relayMember.swimmerFamilyName;
                        // Only four values are given here, so itemEvent lands in column 3, which
                        // the next line replaces with an image. Column 4 stays empty for member
                        // rows, so treeMeetPreview_NodeCellStyle leaves them with the default
                        // look.
                        TreeListNode relayMemberNode = treeMeetPreview.AppendNode(
                           new object[] { relayNum, displayName,
                           string.Empty,itemEvent }, newNode);
                        relayMemberNode.SetValue(3, !string.IsNullOrEmpty(relayMember.PictureFileName) ? this.imageTree.Images[3] : this.imageTree.Images[2]);
                        // Any gender other than exactly "F" gets the man icon; relayNum numbers
                        // members 1, 2, 3 in list order in the lane column.
                        relayMemberNode.StateImageIndex = !relayMember.swimmerGender.Equals("F") ? csTreeMeetManager.TREE_IMAGE_MAN : csTreeMeetManager.TREE_IMAGE_WOMAN;
                        relayNum++;
                    }
                    newNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RELAY;
                }
                else if (swimmer != null)
                {
                    // An individual with no swimmer record gets no state image.
                    newNode.StateImageIndex = !swimmer.swimmerGender.Equals("F") ? csTreeMeetManager.TREE_IMAGE_MAN : csTreeMeetManager.TREE_IMAGE_WOMAN;
                }
                return newNode;
            }
            catch (System.Exception)
            {
              // Any exception shows a critical error dialog and returns null. loadSwimmersList
              // ignores the returned node, so loading goes on with the next swimmer.
              csAppManager.Show(TranslateResources.Strings.MEET_PROGRAM_ErrorNode, TranslateResources.Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
              return null;
            }
        }

        /// <summary>
        /// Color the tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeMeetPreview_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Selected rows take appearance 3 whatever their type. Otherwise only rows whose
                // column 4 holds a relay event take appearance 0, and the rest keep the tree's
                // default.
                if (e.Node.Selected == true)
                {
                    csDesignManager.setAppearance(3, e.Appearance,false);
                }
                else
                {
                    csMeetSwimmerEvent meetEvent = e.Node.GetValue(4) as csMeetSwimmerEvent;
                    if (meetEvent != null)
                    {
                        if (csSwimManager.isRelay(meetEvent.EventKey) != -1)
                        {
                            csDesignManager.setAppearance(0, e.Appearance, false);
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Check digits
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textSec_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the key. Digits and control keys such as Backspace
            // get through.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Activa o desactiva la temporización automática
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // The seconds box can be used only while automatic introduction is checked.
            this.textSec.Enabled = this.checkAuto.Checked;
        }

        /// <summary>
        /// Color Header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeMeetPreview_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        /// <summary>
        /// Apply group design
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupVideoWall_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupVideoWall);
        }

        /// <summary>
        /// Apply group design
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupSeconds_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupSeconds);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape hides the form instead of disposing it, so the same instance can be shown
                // again. Returning true keeps the key from reaching the controls.
                if (keyData == Keys.Escape)
                {
                    this.Hide();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (System.Exception)
            {
                // If anything fails, the key is still reported as handled.
                return true;
            }
        }
    }
}
