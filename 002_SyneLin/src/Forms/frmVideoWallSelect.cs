/*
 * Lets the user choose one of the monitors attached to the machine and exposes that monitor
 * through the public screenSelected field. loadForm, which must be called after construction,
 * styles the tree, builds seven columns and adds one root node for each entry of
 * Screen.AllScreens. Each node keeps its Screen object in the last, hidden column. Accept or
 * double-click copies the selected node's Screen into screenSelected and only hides the form, so
 * the caller can still read the field; Cancel and Escape set it to null and dispose the form.
 */
namespace SyneLin.Forms
{
	using SyneLin.AppActions.Common;
	using SyneLin.Properties;
	using SyneLin.TranslateResources;
	using SyneLin.ViewModel;
	using System;
	using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    public partial class frmVideoWallSelect : XtraForm
	{
        /// <summary>
        /// Pixel widths for the visible columns, cast to int as each column is created. The columns
        /// are built in a different order from the one declared here.
        /// </summary>
        public enum COLS_WIDTH { number = 78, name = 125, width = 58, height = 57, primary = 63, bits = 83 }
        /// <summary>
        /// Null until a selection succeeds and reset to null on Cancel or Escape, so null means no
        /// screen was chosen.
        /// </summary>
        public Screen screenSelected = null;

        public frmVideoWallSelect()
		{
			 InitializeComponent();
		}

        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(this.treeMeetPreview);

                csDesignManager.applyButtonsHovered(this.btnCancel, false);
                csDesignManager.applyButtonsHovered(this.btnOk, true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Switching MultiSelect off here overrides the designer setting, so viewScreen finds at
        /// most one selected node. Clearing FocusedNode means no row starts focused after loading.
        /// </summary>
        public void loadForm()
        {
            try
            {
                this.applyDesign();

                this.createColumnsGrid(this.treeMeetPreview);
                this.loadScreenList();

                this.btnOk.Text = Strings.VIDEO_WALL_Apply;
                this.btnCancel.Text = Strings.APPLICATION_Cancel;
                this.treeMeetPreview.OptionsSelection.MultiSelect = false;
                this.treeMeetPreview.FocusedNode = null;

                this.groupTitle.Text = Strings.VIDEO_WALL_SelectScreen;
                this.Text = Strings.APPLICATION_TaltaniaMeet;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The column order must match the value array in createSingleNode: number, name, primary,
        /// width, height, bits, then a final column with an empty caption, false flags and width 0
        /// that holds the Screen object. cont gives them indexes 0 through 6.
        /// </summary>
        private void createColumnsGrid(TreeList treeEntries)
        {
            try
            {
                treeEntries.BeginUpdate();

                int cont = 0;

                treeEntries.OptionsBehavior.Editable = false;
                treeEntries.OptionsView.AutoWidth = false;
                csAppManager.addTreeColumn(treeEntries, cont++, Strings.VIDEO_WALL_Number, true, true, null, (int)COLS_WIDTH.number);
                csAppManager.addTreeColumn(treeEntries, cont++, Strings.VIDEO_WALL_Name, true, true, null, (int)COLS_WIDTH.name);
                csAppManager.addTreeColumn(treeEntries, cont++, Strings.VIDEO_WALL_Primary, true, true, null, (int)COLS_WIDTH.primary);
                csAppManager.addTreeColumn(treeEntries, cont++, Strings.VIDEO_WALL_Width, true, true, null, (int)COLS_WIDTH.width);
                csAppManager.addTreeColumn(treeEntries, cont++, Strings.VIDEO_WALL_Height, true, true, null, (int)COLS_WIDTH.height);
                csAppManager.addTreeColumn(treeEntries, cont++, Strings.VIDEO_WALL_Bits, true, true, null, (int)COLS_WIDTH.bits);
                csAppManager.addTreeColumn(treeEntries, cont++, string.Empty, false, false, null, 0);

                treeEntries.EndUpdate();
            }
            catch (Exception) { }
        }

        private void loadScreenList()
        {
            try
            {
                int cont = 1;   // screens are numbered starting at 1
                // Each screen becomes a root node because no parent is passed; with two monitors,
                // for example, the nodes are numbered 1 and 2 in Screen.AllScreens order.
                foreach (Screen screen in Screen.AllScreens)
                {
                    this.createSingleNode(screen, null, cont);
                    cont++;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each call wraps its single append in its own unbound-load block and refreshes the tree.
        /// On failure it shows a critical-error message and returns null, and loadScreenList
        /// ignores the return value.
        /// </summary>
        private TreeListNode createSingleNode(Screen screen, TreeListNode parentnode, int screenNumber)
        {
            try
            {
                this.treeMeetPreview.BeginUnboundLoad();

                // Width and height are stored as text, while number and bits stay integers. The
                // last element is the Screen itself, which viewScreen reads back from the last
                // column.
                TreeListNode newNode = this.treeMeetPreview.AppendNode(new object[] {
                    screenNumber,
                    screen.DeviceName,
                    screen.Primary ? Strings.APPLICATION_True : Strings.APPLICATION_False,
                    screen.Bounds.Width.ToString(),
                    screen.Bounds.Height.ToString(),
                    screen.BitsPerPixel,
                    screen
                }, parentnode);

                newNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_SCREEN;
                this.treeMeetPreview.ExpandAll();
                this.treeMeetPreview.EndUnboundLoad();
                this.treeMeetPreview.Refresh();

                return newNode;
            }
            catch (Exception) { csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Error); return null; }
        }

        /// <summary>
        /// Only top-level nodes are searched, which covers every node loadScreenList creates
        /// because all of them are roots. The first selected node that carries a Screen wins.
        /// </summary>
        private void viewScreen()
        {
            try
            {
                screenSelected = null;

                foreach (TreeListNode node in this.treeMeetPreview.Nodes)
                {
                    if (node.Selected)
                    {
                        // With the seven columns built in createColumnsGrid, Columns.Count - 1 is
                        // 6, the hidden column that holds the Screen.
                        Screen screen = node.GetValue(this.treeMeetPreview.Columns.Count - 1) as Screen;
                        if (screen != null)
                        {
                            screenSelected = screen;
                            break;
                        }
                    }
                }

                // Hide, not Dispose, keeps the form and screenSelected alive for the caller. When
                // nothing is selected, a two-line warning is shown and the form stays open.
                if (screenSelected != null)
                    this.Hide();
                else
                    csAppManager.Show(Strings.VIDEO_WALL_ScreenError1 + "\n" + Strings.VIDEO_WALL_ScreenError2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception) { }
        }

        private void treeMeetPreview_DoubleClick(object sender, EventArgs e)
        {
            this.viewScreen();
        }

        private void treeMeetPreview_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Only selected rows get the custom appearance; this handler leaves other rows
                // unchanged.
                if (e.Node.Selected)
                    csDesignManager.setAppearance(3, e.Appearance, false);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Escape behaves like Cancel: the selection is cleared, the form is disposed and true is
        /// returned so the key is not passed on. An exception also reports the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    this.screenSelected = null;
                    this.Dispose();
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                return true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            screenSelected = null;
            this.Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.viewScreen();
        }

        private void treeMeetPreview_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            csDesignManager.applyHeaderAppearance(e);
        }

        private void groupTitle_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupTitle);
        }
    }
}
