/*
 * Shows a dialog for editing the categories of the current meet in an unbound DevExpress tree,
 * where each root node is one category. The constructor only builds the controls and localized
 * texts. loadForm must be called next: it styles the controls, creates six columns and fills the
 * tree from Program.MeetManager.TaltaniaMeet.CategoryList. The tree is the working copy. Add,
 * edit, masters import, delete and delete-all change only nodes, and each node keeps its
 * csCategory object in hidden column 5. Save rebuilds the meet's CategoryList from the nodes in
 * tree order and disposes the form, while Cancel disposes it without writing anything back.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    /// <summary>
    /// Holds no category state of its own apart from the tree nodes, so whatever the tree shows
    /// when Save is pressed becomes the meet's category list.
    /// </summary>
    public class frmCategory : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private GroupControl groupCategories;
        /// <summary>
        /// Holds the working category list. Columns 0 to 4 hold display text and column 5 holds the
        /// csCategory instance that the node stands for.
        /// </summary>
        private TreeList treeMeetPreview;
        /// <summary>
        /// Supplies the node state images and popup menu icons, which are looked up by the index
        /// constants of csTreeMeetManager.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageTree;
        private SimpleButton btnDeleteEvent;
        private SimpleButton btnAddEvent;
        private SimpleButton btnMaster;
        private SimpleButton btnDeleteAll;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPhotoSwimmer;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public frmCategory()
        {
            // The controls must exist before loadLanguage assigns their texts, so this order
            // cannot be swapped.
            InitializeComponent();

            loadLanguage();
        }

        /// <summary>
        /// Has to run after construction and before the form is shown, because the tree has no
        /// columns or rows until then. Any exception is swallowed, so a failure can leave a partly
        /// filled tree with no message.
        /// </summary>
        public void loadForm()
        {
            try
            {
                applyDesign();

                // Create tree tableview columns
                CreateColumns(treeMeetPreview);
               
                // Load meet categories
                loadMeetCategories();

                // Clear focus
                treeMeetPreview.FocusedNode = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the shared tree and button look from csDesignManager. A failure only leaves the
        /// default appearance.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(treeMeetPreview);
                // Apply button hovered

                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                csDesignManager.applyButtonsHovered(btnDeleteAll, false, true);
                csDesignManager.applyButtonsHovered(btnMaster, false, true);
                csDesignManager.applyButtonsHovered(btnAddEvent, false, true);
                csDesignManager.applyButtonsHovered(btnDeleteAll, false, true);
             }
            catch (Exception) { }
        }

        /// <summary>
        /// Replaces the designer placeholder captions and tooltips with localized texts from
        /// Strings.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                btnAddEvent.ToolTip = Strings.CATEGORY_AddNew;
                btnDeleteEvent.ToolTip = Strings.CATEGORY_Delete;

                btnOk.ToolTip = Strings.CATEGORY_Save;
                btnCancel.ToolTip = Strings.CATEGORY_Exit;

                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;

                btnMaster.ToolTip = Strings.CATEGORY_AddMasters;
                groupCategories.Text = Strings.CATEGORY_Categories;
                btnDeleteAll.ToolTip = Strings.CATEGORY_Deleteall;

                this.Text = Strings.APPLICATION_TaltaniaMeet;
            }
            catch (Exception) { }
        }
        #region Events meet

        /// <summary>
        /// Builds the six columns in index order between BeginUpdate and EndUpdate, so the tree
        /// redraws once. The sixth column gets an empty caption, false for both flags and 0 as its
        /// last argument. Code elsewhere in the form reads the category object back from it with
        /// GetValue(5).
        /// </summary>
        private void CreateColumns(TreeList treeEntries)
        {
            treeEntries.BeginUpdate();

            int index = 0;
            treeEntries.OptionsBehavior.Editable = false;
            treeEntries.OptionsView.AutoWidth = false;
            csAppManager.addTreeColumn(treeEntries, index++, Strings.CATEGORY_Colname, true, true, null, 99);
            csAppManager.addTreeColumn(treeEntries, index++, Strings.CATEGORY_ColGender, true, true, null, 61);
            csAppManager.addTreeColumn(treeEntries, index++, Strings.CATEGORY_ColEvent, true, true, null, 107);
            csAppManager.addTreeColumn(treeEntries, index++, Strings.CATEGORY_ColFrom, true, true, null, 43);
            csAppManager.addTreeColumn(treeEntries, index++, Strings.CATEGORY_ColTo, true, true, null, 72);
            csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
            
            treeEntries.EndUpdate();
        }

        /// <summary>
        /// Appends one node per category in the meet's list order, so the tree starts as a copy of
        /// the saved list.
        /// </summary>
        private void loadMeetCategories()
        {
            try
            {
                if (Program.MeetManager.TaltaniaMeet.CategoryList.Count != 0)
                {
                    foreach (csCategory category in Program.MeetManager.TaltaniaMeet.CategoryList)
                    {
                        createSingleNode(category);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Merges the masters individual and relay categories into one list, then drops those whose
        /// CategoryId already belongs to a master node in the tree. It appends the rest and reports
        /// the outcome. For example, if 10 are fetched and 3 are already shown, 7 nodes are added
        /// and the message reports 7.
        /// </summary>
        private void loadMastersCategories()
        {
            try
            {
                List<csCategory> categoriesMasters = csSwimManager.getMastersCategories();
                List<csCategory> categoriesRelaysMasters = csSwimManager.getMastersRelaysCategories();
                categoriesMasters.AddRange(categoriesRelaysMasters);

                int count = categoriesMasters.Count;

                // Only root nodes are checked, which is enough because createSingleNode never adds
                // child nodes.
                if (this.treeMeetPreview.Nodes.Count != 0)
                {
                    foreach (TreeListNode node in treeMeetPreview.Nodes)
                    {
                        csCategory nodeCategory = node.GetValue(5) as csCategory;
                        // Non-master nodes never block an import, even when they share a
                        // CategoryId with a masters category.
                        if (nodeCategory != null && nodeCategory.IsMaster)
                        { 
                            // There is already a master, remove from the Master categories list meet.
                            csCategory currentCategoryMaster = categoriesMasters.Find(x => x.CategoryId == nodeCategory.CategoryId);
                            
                            if (currentCategoryMaster != null)
                            {
                                // Find returns the first match only, so each master node in the
                                // tree removes at most one entry from the import list.
                                categoriesMasters.Remove(currentCategoryMaster);
                            }                            
                        }
                    }

                }
                foreach (csCategory category in categoriesMasters)
                {
                    createSingleNode(category);
                }

                // The three messages depend on how many categories remain. Zero means every one
                // was already present (for example, 10 fetched and 10 shown). A smaller count than
                // fetched means some were skipped. An equal count means all were added.
                if (categoriesMasters.Count == 0)
                    csAppManager.Show(Strings.CATEGORY_Notloaded, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                  if (categoriesMasters.Count != count)
                    csAppManager.Show(Strings.CATEGORY_Loadedsomemasters + " " + categoriesMasters.Count.ToString(), Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    csAppManager.Show(Strings.CATEGORY_Loadedmasters, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Rewrites columns 1 to 5 and the state image of an existing node after an edit. The text
        /// cells use the same rules as createSingleNode, and column 0 is left unchanged.
        /// </summary>
        private void updateNode(csCategory category, TreeListNode node)
        {
            try
            {

                string stGender = string.Empty;
                int indexImage = 0;

                // Only the codes M, F and X get a label. Any other code leaves the gender cell
                // empty.
                switch (category.Gender)
                {
                    case "M":
                        stGender = Strings.APPLICATION_Male;
                        break;
                    case "F":
                        stGender = Strings.APPLICATION_Female;
                        break;
                    case "X":
                        stGender = Strings.APPLICATION_Mixed;
                        break;
                }
                indexImage = getIndexImage(category);

                
                string ageFrom = string.Empty, ageTo = string.Empty, eventName = string.Empty;

                // Runs for every category except master relays. It shows FromAge and ToAge, for
                // example 25 and 29 as "25" and "29". When FromAge is 100, the To cell stays
                // empty. A non-master category with ToAge 0, such as 12 and 0, shows "12" and an
                // empty To cell.
                if (category.IndividualEvent || !category.IsMaster)
                {
                    eventName = category.IndividualEvent? Strings.MEET_PROGRAM_IndividualEvent : Strings.ENTRIES_Relays;

                    ageFrom = category.FromAge.ToString();
                    if (category.FromAge != 100)
                    {
                        ageTo = category.ToAge.ToString();
                    }
                    if (!category.IsMaster && category.ToAge == 0)
                    {
                        ageTo = string.Empty;
                    }
                }

                // This test is the exact negation of the one above, so exactly one branch fills
                // the cells. Master relays show FromYear and ToYear, for example 120 and 159 as
                // "120" and "159". When FromYear is 400, the To cell stays empty.
                if (category.IsMaster && !category.IndividualEvent)
                {
                    eventName = Strings.ENTRIES_Relays;
                    ageFrom = category.FromYear.ToString();
                    if (category.FromYear != 400)
                    {
                        ageTo = category.ToYear.ToString();
                    }
                }
                node.SetValue(1, stGender);
                node.SetValue(2, eventName);
                node.SetValue(3, ageFrom);
                node.SetValue(4, ageTo);
                node.SetValue(5, category);
                node.StateImageIndex = indexImage;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Picks the state image in two tiers. Masters use the TREE_IMAGE_* set and other
        /// categories use the TREE_IMAGE_CAT_* set. Any relay (a category that is not an individual
        /// event) gets the relay image whatever its gender. An individual category with an unknown
        /// gender code, or any exception, gives TREE_IMAGE_CAT_ERR.
        /// </summary>
        private int getIndexImage(csCategory category)
        {
            try
            {
                if (category.IsMaster)
                {
                    if (category.IndividualEvent)
                    {
                        switch (category.Gender)
                        {
                            case "M": return csTreeMeetManager.TREE_IMAGE_MAN;
                            case "F": return csTreeMeetManager.TREE_IMAGE_WOMAN;
                            case "X": return csTreeMeetManager.TREE_IMAGE_RELAY;
                            default: return csTreeMeetManager.TREE_IMAGE_CAT_ERR;
                        }
                    }
                    return csTreeMeetManager.TREE_IMAGE_RELAY;
                }

                if (category.IndividualEvent)
                {
                    switch (category.Gender)
                    {
                        case "M": return csTreeMeetManager.TREE_IMAGE_CAT_MAN;
                        case "F": return csTreeMeetManager.TREE_IMAGE_CAT_WOMAN;
                        case "X": return csTreeMeetManager.TREE_IMAGE_CAT_RELAY;
                        default: return csTreeMeetManager.TREE_IMAGE_CAT_ERR;
                    }
                }
                return csTreeMeetManager.TREE_IMAGE_CAT_RELAY;
            }
            catch (Exception)
            { }
            return csTreeMeetManager.TREE_IMAGE_CAT_ERR;
        }

        /// <summary>
        /// Appends one root node for a category and returns it. On any exception it shows a
        /// critical error message and returns null. The callers in this form ignore the returned
        /// node.
        /// </summary>
        private TreeListNode createSingleNode(csCategory category)
        {
            try
            {
                // BeginUnboundLoad and EndUnboundLoad bracket the append so the tree processes the
                // new row once.
                treeMeetPreview.BeginUnboundLoad();

                string stGender = string.Empty;
                int indexImage = 0;

                switch (category.Gender)
                {
                    case "M":
                        stGender = Strings.APPLICATION_Male;
                        indexImage = csTreeMeetManager.TREE_IMAGE_MAN;
                        break;
                    case "F":
                        stGender = Strings.APPLICATION_Female;
                        indexImage = csTreeMeetManager.TREE_IMAGE_WOMAN;
                        break;
                    case "X":
                        stGender = Strings.APPLICATION_Mixed;
                        indexImage = csTreeMeetManager.TREE_IMAGE_RELAY;
                        break;
                }

                string ageFrom = string.Empty, ageTo = string.Empty, eventName = string.Empty;

                if (category.IndividualEvent || !category.IsMaster)
                {
                    eventName = category.IndividualEvent ? Strings.MEET_PROGRAM_IndividualEvent : Strings.ENTRIES_Relays;

                    ageFrom = category.FromAge.ToString();
                    if (category.FromAge != 100)
                    {
                        ageTo = category.ToAge.ToString();
                    }
                    if (!category.IsMaster && category.ToAge == 0)
                    {
                        ageTo = string.Empty;
                    }
                }

                if (category.IsMaster && !category.IndividualEvent)
                {
                    eventName = Strings.ENTRIES_Relays;
                    ageFrom = category.FromYear.ToString();
                    if (category.FromYear != 400)
                    {
                        ageTo = category.ToYear.ToString();
                    }
                }

                // The values must stay in column order 0 to 5. The last value is the category
                // reference itself, which saveCategories later collects into the meet's list.
                TreeListNode tlNode = treeMeetPreview.AppendNode(new object[] { category.Name, stGender, eventName, ageFrom, ageTo, category }, null);

                // The state image comes from getIndexImage, so it matches the image that
                // updateNode sets after an edit.
                tlNode.StateImageIndex = getIndexImage(category);
                treeMeetPreview.ExpandAll();

                treeMeetPreview.EndUnboundLoad();

                treeMeetPreview.Refresh();

                return tlNode;
            }
            catch (Exception)
            {
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void treeMeetPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Returns the first root node marked Selected, or null when none is selected or the loop
        /// throws.
        /// </summary>
        private TreeListNode getNodeSelected()
        {
            try
            {
                foreach (TreeListNode category in treeMeetPreview.Nodes)
                {
                    if (category.Selected)
                        return category;
                }
                return null;
            }
            catch (Exception) { return null;}
        }

        /// <summary>
        /// Returns false as soon as any root node shows the TREE_IMAGE_NO state image, and also on
        /// any exception. An empty tree passes.
        /// </summary>
        private bool validateStatusEntries()
        {
            try
            {
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Replaces the meet's list with a new one filled from column 5 of each root node. Deleted
        /// nodes drop out, and the saved order follows the tree order.
        /// </summary>
        private void saveCategories()
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.CategoryList = new List<csCategory>();

                // Save modified categories
                foreach (TreeListNode node in this.treeMeetPreview.Nodes)
                {
                    csCategory category = node.GetValue(5) as csCategory;
                    Program.MeetManager.TaltaniaMeet.CategoryList.Add(category);
                }
            }
            catch (Exception) { }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        #region Circuit events

        /// <summary>
        /// Replaces the tree's default context menu with actions for the node under the cursor.
        /// Right-clicking outside any node returns before the menu is touched.
        /// </summary>
        private void treeMeetPreview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                TreeList tl = sender as TreeList;
                if (tl == null)
                    return;

                TreeListHitInfo hi = tl.CalcHitInfo(e.Point);

                TreeListNode tlnSelected = null;
                tlnSelected = hi.Node;

                if (tlnSelected == null)
                    return;

                e.Menu.Items.Clear();

                DXMenuItem item = null;

                // Only non-master categories get an Edit entry. Delete is always offered.
                if (!(tlnSelected.GetValue(5) as csCategory).IsMaster)
                {
                    // The node travels in Tag, so the handler acts on the right-clicked node even
                    // when another node has focus.
                    item = new DXMenuItem(Strings.CATEGORY_EditCategory, new EventHandler(editCategoryMenu))
                    {
                        Tag = tlnSelected
                    };
                    item.Image = this.imageTree.Images[csTreeMeetManager.TREE_ENTRIES_PRINTER];
                    e.Menu.Items.Add(item);
                }

                item = new DXMenuItem(Strings.CATEGORY_Delete, new EventHandler(deleteCategoryMenu))
                {
                    Tag = tlnSelected
                };
                item.Image = this.imageTree.Images[csTreeMeetManager.TREE_ENTRIES_NO];
                e.Menu.Items.Add(item);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens frmNewCategory modally in edit mode with the node's category and a reference to
        /// the tree. When that dialog reports saved, the node is refreshed from categoryHandled.
        /// Exceptions are rethrown to the menu's caller.
        /// </summary>
        private void editCategoryMenu(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem item = sender as DXMenuItem;
                if (item == null)
                    return;

                TreeListNode node = item.Tag as TreeListNode;
                if (node == null)
                    return;

                csCategory category = node.GetValue(5) as csCategory;

                frmNewCategory frmCategory = new frmNewCategory();
                frmCategory.treeCategories = treeMeetPreview;
                frmCategory.loadForm(category, true);
                frmCategory.ShowDialog();
                if (frmCategory.saved)
                {
                    category = frmCategory.categoryHandled;
                    updateNode(category, node);
                    csAppManager.Show(Strings.CATEGORY_Updatecategory + " " + category.Name, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception) { throw; }

        }

        /// <summary>
        /// Deletes exactly the node carried by the menu item, not the focused one.
        /// </summary>
        private void deleteCategoryMenu(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem item = sender as DXMenuItem;
                if (item == null)
                    return;

                TreeListNode node = item.Tag as TreeListNode;
                if (node == null)
                    return;

                deleteCategory(node);
            }
            catch (Exception) { throw; }
        }

        private void addCategoryMenu(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens frmNewCategory without calling loadForm, so it starts empty. When the dialog
        /// reports saved, one node is appended for the category it returns.
        /// </summary>
        private void CreateNewCategory()
        {
            try
            {
                frmNewCategory frmCategory = new frmNewCategory();
                frmCategory.treeCategories = treeMeetPreview;

                frmCategory.ShowDialog();
                if (frmCategory.saved)
                {
                    createSingleNode(frmCategory.categoryHandled);
                    csAppManager.Show(Strings.CATEGORY_Added + " " + frmCategory.categoryHandled.Name, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception) { }
        }

        private void btnAddEvent_Click(object sender, EventArgs e)
        {
            try
            {
                CreateNewCategory();
            }
            catch (Exception) { }
        }

        private void btnDeleteEvent_Click(object sender, EventArgs e)
        {
            // Passing null makes deleteCategory fall back to the focused node.
            deleteCategory(null);
        }

        #endregion

        #endregion

        /// <summary>
        /// Gives selected nodes appearance style 3 from csDesignManager. Other nodes keep the
        /// appearance that the tree supplies.
        /// </summary>
        private void treeMeetPreview_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance, false, null);
                }
            }
            catch (Exception) { }
        }

        private void btnMaster_Click(object sender, EventArgs e)
        {
            loadMastersCategories();
        }

        /// <summary>
        /// Removes the node from the tree only. The meet's CategoryList changes only when Save
        /// calls saveCategories.
        /// </summary>
        private void deleteCategory(TreeListNode nodeselected)
        {
            try
            {
                TreeListNode tlNodeSelected = nodeselected;

                if (nodeselected == null)
                    tlNodeSelected = this.treeMeetPreview.FocusedNode;

                treeMeetPreview.DeleteNode(tlNodeSelected);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Asks for Yes/No confirmation before removing every node. As with single deletes, nothing
        /// reaches the meet until Save.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (csAppManager.Show(Strings.CATEGORY_Deletemessage, Strings.APPLICATION_TaltaniaMeet, 
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    treeMeetPreview.Nodes.Clear();
                }
            
            return;

        }
        
        private void treeMeetPreview_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void groupCategories_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupCategories);
        }

        /// <summary>
        /// Escape hides the form instead of disposing it and returns true so the key goes no
        /// further. Nothing is saved, and the tree keeps its nodes while hidden.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    this.Hide();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception) { return true; }
        }

        /// <summary>
        /// This is the handler wired to the Save button. The list is written first and the form is
        /// disposed afterwards, so the nodes can still be read while saving.
        /// </summary>
        private void btnOk_Click_1(object sender, EventArgs e)
        {
            try
            {
                saveCategories();
                Dispose();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This is the handler wired to the Cancel button. Disposing without calling saveCategories
        /// discards every change made in the tree.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Dispose();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCategory));
            this.groupCategories = new DevExpress.XtraEditors.GroupControl();
            this.btnDeleteAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaster = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddEvent = new DevExpress.XtraEditors.SimpleButton();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.openPhotoSwimmer = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupCategories)).BeginInit();
            this.groupCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            this.SuspendLayout();
            // 
            // groupCategories
            // 
            this.groupCategories.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCategories.AppearanceCaption.Options.UseFont = true;
            this.groupCategories.Controls.Add(this.btnDeleteAll);
            this.groupCategories.Controls.Add(this.btnMaster);
            this.groupCategories.Controls.Add(this.btnDeleteEvent);
            this.groupCategories.Controls.Add(this.btnAddEvent);
            this.groupCategories.Controls.Add(this.treeMeetPreview);
            this.groupCategories.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupCategories.Location = new System.Drawing.Point(12, 3);
            this.groupCategories.Name = "groupCategories";
            this.groupCategories.Size = new System.Drawing.Size(437, 616);
            this.groupCategories.TabIndex = 56;
            this.groupCategories.Text = "Inscripciones";
            this.groupCategories.Paint += new System.Windows.Forms.PaintEventHandler(this.groupCategories_Paint);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDeleteAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.ImageOptions.Image")));
            this.btnDeleteAll.Location = new System.Drawing.Point(14, 31);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(39, 41);
            this.btnDeleteAll.TabIndex = 66;
            this.btnDeleteAll.ToolTip = "Add event";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnMaster
            // 
            this.btnMaster.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnMaster.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMaster.ImageOptions.Image")));
            this.btnMaster.Location = new System.Drawing.Point(54, 31);
            this.btnMaster.Name = "btnMaster";
            this.btnMaster.Size = new System.Drawing.Size(39, 41);
            this.btnMaster.TabIndex = 65;
            this.btnMaster.ToolTip = "Add event";
            this.btnMaster.Click += new System.EventHandler(this.btnMaster_Click);
            // 
            // btnDeleteEvent
            // 
            this.btnDeleteEvent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDeleteEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEvent.ImageOptions.Image")));
            this.btnDeleteEvent.Location = new System.Drawing.Point(390, 31);
            this.btnDeleteEvent.Name = "btnDeleteEvent";
            this.btnDeleteEvent.Size = new System.Drawing.Size(39, 41);
            this.btnDeleteEvent.TabIndex = 64;
            this.btnDeleteEvent.ToolTip = "Delete event";
            this.btnDeleteEvent.Click += new System.EventHandler(this.btnDeleteEvent_Click);
            // 
            // btnAddEvent
            // 
            this.btnAddEvent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAddEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEvent.ImageOptions.Image")));
            this.btnAddEvent.Location = new System.Drawing.Point(350, 31);
            this.btnAddEvent.Name = "btnAddEvent";
            this.btnAddEvent.Size = new System.Drawing.Size(39, 41);
            this.btnAddEvent.TabIndex = 63;
            this.btnAddEvent.ToolTip = "Add event";
            this.btnAddEvent.Click += new System.EventHandler(this.btnAddEvent_Click);
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.Appearance.Row.BackColor = System.Drawing.Color.Black;
            this.treeMeetPreview.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Appearance.Row.Options.UseBackColor = true;
            this.treeMeetPreview.Appearance.Row.Options.UseFont = true;
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeMeetPreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Location = new System.Drawing.Point(10, 78);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.Size = new System.Drawing.Size(420, 533);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 56;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            this.treeMeetPreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeMeetPreview_CustomDrawColumnHeader);
            this.treeMeetPreview.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeMeetPreview_PopupMenuShowing);
            this.treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "today_32x32.png");
            this.imageTree.Images.SetKeyName(1, "time_32x32.png");
            this.imageTree.Images.SetKeyName(2, "botask_32x32.png");
            this.imageTree.Images.SetKeyName(3, "swimmer.png");
            this.imageTree.Images.SetKeyName(4, "16x16_relay green.png");
            this.imageTree.Images.SetKeyName(5, "formatastable_32x32.png");
            this.imageTree.Images.SetKeyName(6, "adateoccurring_32x32.png");
            this.imageTree.Images.SetKeyName(7, "verified-protection.png");
            this.imageTree.Images.SetKeyName(8, "apply_32x32.png");
            this.imageTree.Images.SetKeyName(9, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(10, "question_32x32.png");
            this.imageTree.Images.SetKeyName(11, "16x16_male green.png");
            this.imageTree.Images.SetKeyName(12, "16x16_female green.png");
            this.imageTree.Images.SetKeyName(13, "add_32x32.png");
            this.imageTree.Images.SetKeyName(14, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(15, "about_32x32.png");
            this.imageTree.Images.SetKeyName(16, "warning_32x32.png");
            this.imageTree.Images.SetKeyName(17, "shield.png");
            this.imageTree.Images.SetKeyName(18, "edit_32x32.png");
            this.imageTree.Images.SetKeyName(19, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(20, "16x16_male yellow.png");
            this.imageTree.Images.SetKeyName(21, "16x16_female yellow.png");
            this.imageTree.Images.SetKeyName(22, "16x16_relay yellow.png");
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(360, 635);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 58;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(273, 635);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 57;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // frmCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 674);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmCategory.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCategory";
            ((System.ComponentModel.ISupportInitialize)(this.groupCategories)).EndInit();
            this.groupCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
