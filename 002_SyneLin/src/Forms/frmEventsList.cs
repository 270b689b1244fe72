/*
 * Fills a fixed dialog's tree with the events and hands the focused node to
 * csEntryManager.selectEvent, then closes; double click and OK share that one path, and Cancel
 * only closes. The constructor only builds the controls, so loadForm has to run before the dialog
 * is shown or the tree has neither columns nor rows.
 */
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using System;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    /// <summary>
    /// Lists the events a swimmer can still enter; the one picked (double click or OK) is given
    /// to csEntryManager.selectEvent, which enters the swimmer or changes the entry.
    /// </summary>
    public partial class frmEventsList : DevExpress.XtraEditors.XtraForm
    {
        public frmEventsList()
        {
            InitializeComponent();
        }

        public void loadForm()
        {
            try
            {
                this.Text = TranslateResources.Strings.SOLRIVAN_Event;
                btnOk.Text = TranslateResources.Strings.VIDEO_WALL_Accept;
                btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
                csDesignManager.setTreeListAppearance(treeEvents);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                // The columns are created before loadEvents adds the rows, so the rows have
                // columns to show in.
                csEntryManager.createColumnsGrid(treeEvents);
                csEntryManager.loadEvents(treeEvents);
            }
            catch (Exception)
            {
            }
        }

        private void selectEvent()
        {
            // With no focused node, for example in an empty tree, nothing is selected and the
            // dialog stays open.
            if (treeEvents.FocusedNode == null)
                return;
            csEntryManager.selectEvent(treeEvents.FocusedNode);
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            selectEvent();
        }

        private void treeEvents_DoubleClick(object sender, EventArgs e)
        {
            selectEvent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
