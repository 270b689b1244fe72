/*
 * Lets the user attach disqualification codes and a free-text note to the tree node in
 * nodeSelected. On load, csDSQManager fills the list of available codes, the list of assigned
 * codes and the notes memo from that node. Double-clicking either list, or pressing the arrow
 * buttons, moves the selected items to the other list through the same manager call. Save hands
 * the assigned list, the memo and the node back to the manager. Escape, Cancel and Save all hide
 * the form rather than close it.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLin.TranslateResources;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Timing;


namespace SyneLin.Forms
{
    public partial class frmDSQ : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Must be set by the caller before the form loads, because both the load handler and Save
        /// read it.
        /// </summary>
        public DevExpress.XtraTreeList.Nodes.TreeListNode nodeSelected;

        public frmDSQ()
        {
            try
            {
                // InitializeComponent has to run first, since loadLanguage and applyDesign write
                // into the controls it creates; exceptions from setup are swallowed, so the form
                // is still built.
                InitializeComponent();
                loadLanguage();
                applyDesign();
            }
            catch (Exception ex)
            {
            }
        }

        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);

                csDesignManager.applyButtonsHovered(btnUP, false, false);
                csDesignManager.applyButtonsHovered(btnDOWN, false, false);
            }
            catch (Exception ex)
            {
            }
        }

        private void loadLanguage()
        {
            try
            {
                this.Text = Strings.APPLICATION_TaltaniaMeet;
                groupDSQ.Text = Strings.RUN_MEET_DSQTitle;
                labelDSQCodes.Text = Strings.RUN_MEET_DSQCodes;

                labelAssigned.Text = Strings.RUN_MEET_DSQSwimmer;
                labelNotes.Text = Strings.RUN_MEET_Notes;

                btnDOWN.ToolTip = Strings.RUN_MEET_DSQAdd;
                btnUP.ToolTip = Strings.RUN_MEET_DSQRemove;
                btnOk.ToolTip = Strings.RUN_MEET_DSQSave;
                btnCancel.ToolTip = Strings.ENTRIES_RELAYS_BntExit;

                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Escape hides the form and returns true so the key is treated as handled; every other key
        /// goes to the base handler, and an exception also counts as handled.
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
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// dsqListBox is the source and dsqAssigned the target; the reverse helper below swaps the
        /// two arguments.
        /// </summary>
        private void moveFromDSQtoAssigned()
        {
            csDSQManager.moveDSQItems(dsqListBox, dsqAssigned);
        }

        private void moveFromAssignedToDSQ()
        {
            csDSQManager.moveDSQItems(dsqAssigned, dsqListBox);
        }

        private void listSwimmersClub_DoubleClick(object sender, EventArgs e)
        {
            moveFromDSQtoAssigned();
        }

        private void listSwimmersRelay_DoubleClick(object sender, EventArgs e)
        {
            moveFromAssignedToDSQ();
        }

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            // The assigned list and memo are saved before the form is hidden.
            csDSQManager.saveData(dsqAssigned, memoAdditional, nodeSelected);
            this.Hide();
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void groupMembers_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupDSQ);
        }

        private void listSwimmersClub_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            csDesignManager.applyListBoxSelectedAppearance(e);
        }

        private void listSwimmersRelay_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            csDesignManager.applyListBoxSelectedAppearance(e);
        }

        private void frmDSQ_Load(object sender, EventArgs e)
        {
            try
            {
                csDSQManager.loadDSQList(dsqListBox, dsqAssigned, nodeSelected, memoAdditional);
            }
            catch (Exception ex)
            {
                // Save is disabled when loading fails, so saveData never runs on lists that may be
                // only partly filled.
                btnOk.Enabled = false;
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Down moves the chosen codes into the assigned list below; Up returns them to the
        /// available list.
        /// </summary>
        private void btnDOWN_Click(object sender, EventArgs e)
        {
            moveFromDSQtoAssigned();
        }

        private void btnUP_Click(object sender, EventArgs e)
        {
            moveFromAssignedToDSQ();
        }
    }
}
