/*
 * Hosts the meet's heat tree control in a maximized form and forwards heat operations to it. The
 * constructor loads the control behind a splash screen. executeToolBarAction turns an integer from
 * csTreeMeetHeats.Action into one call on the control, passing the selected nodes only to the
 * empty-lane and swimmer moves. Creating start lists and clearing all heats go through
 * csStartListManager and are followed by a full reload of the control so the tree shows the new
 * state. Errors caught on these paths are shown in a message box titled with the form caption.
 */
namespace SyneLin.Forms
{
    using System;
    using System.Windows.Forms;

    public partial class frmMeetHeats : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public frmMeetHeats()
        {
            try
            {
                InitializeComponent();
                // The splash screen is shown around the first control load and hidden on both the
                // success and the error path.
                AppActions.Common.csScreenLoadManager.loadSplashScreen(2);
                this.WindowState = FormWindowState.Maximized;
                // loadControl(true, false, false) is the same call this form uses after every
                // change to rebuild the tree.
                ctrlTreeMeet.loadControl(true, false, false);
                AppActions.Common.csScreenLoadManager.Hide();

            }
            catch (Exception ex)
            {
                AppActions.Common.csScreenLoadManager.Hide();
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Load form's event
        /// </summary>
        /// <param name="sender">Init form</param>
        /// <param name="e">Event arguments</param>
        private void frmMeetHeats_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Create starts list
        /// </summary>
        private void createStartLists()
        {
            try
            {
                // If start list creation throws, the reload is skipped and only the error message
                // is shown.
                AppActions.Meet.csStartListManager.createStartsListsMeet(string.Empty, string.Empty, false, string.Empty);
                ctrlTreeMeet.loadControl(true, false, false);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Button's activation for prelims
        /// </summary>
        /// <param name="sender">Prelims button</param>
        /// <param name="e">EventArgs</param>
        private void btnPrelims_Click_1(object sender, EventArgs e)
        {
            createStartLists();
        }

        /// <summary>
        /// Button's activation for deleting heats
        /// </summary>
        /// <param name="sender">Clear button</param>
        /// <param name="e">EventArgs</param>
        private void btnClearHeats_Click(object sender, EventArgs e)
        {
            // All heats are removed and the tree is reloaded to drop them from view.
            AppActions.Meet.csStartListManager.deleteAllHeats();
            ctrlTreeMeet.loadControl(true, false, false);
        }
       
        /// <summary>
        /// Image's strokes Get
        /// </summary>
        /// <returns></returns>
        public DevExpress.Utils.ImageCollection getImageTree()
        {
            // The collection comes from the hosted control, not from this form's own imageTree
            // field.
            return ctrlTreeMeet.getImageTree();
        }

        /// <summary>
        /// The toolbar's buttons, each one a csTreeMeetHeats.Action.
        /// </summary>
        internal enum ToolBarActions
        {
            /// <summary>
            /// Each member holds the integer of the Action on its right, and that value, not the
            /// member name, decides which branch of executeToolBarAction runs.
            /// </summary>
            CreateStartList = (int)ViewModel.csTreeMeetHeats.Action.GENERATE_PRELIMS,
            DeleteStartList = (int)ViewModel.csTreeMeetHeats.Action.GENERATE_STARTS_LISTS,
            ScheduleStatLiat = (int)ViewModel.csTreeMeetHeats.Action.GENERATE_EVENT_FINALS,
            ReseedHeats = (int)ViewModel.csTreeMeetHeats.Action.RESEED_EVENT,
            Reassign = (int)ViewModel.csTreeMeetHeats.Action.REASSIGN_LANES,
            AddHeat = (int)ViewModel.csTreeMeetHeats.Action.ADD_HEAT,
            RemoveHeat = (int)ViewModel.csTreeMeetHeats.Action.DELETE_HEAT,
            MoveSwimmerLane = (int)ViewModel.csTreeMeetHeats.Action.DELETE_SWIMMER_LANE_AFTER,
            DeleteEntry = (int)ViewModel.csTreeMeetHeats.Action.DELETE_SWIMMER_FROM_HEAT
        }

        /// <summary>
        /// Decision method for distinguishing applications
        /// </summary>
        /// <param name="action">Action to take</param>
        /// <param name="nodesSelection">Nodes to interact</param>
        internal void executeToolBarAction(int action, DataModel.csTreeNodes nodesSelection = null)
        {
            try
            {
                // An integer that matches no case does nothing.
                switch (action)
                {
                    // GENERATE_STARTS_LISTS calls deleteOrGenerateHeats with true and false.
                    case (int)ViewModel.csTreeMeetHeats.Action.GENERATE_STARTS_LISTS:
                        ctrlTreeMeet.deleteOrGenerateHeats(true, false);
                        break;
                    // Prelims and event finals share createStartListsAndSchedule and differ only
                    // in the flag: true for prelims, false for finals.
                    case (int)ViewModel.csTreeMeetHeats.Action.GENERATE_PRELIMS:
                        ctrlTreeMeet.createStartListsAndSchedule(true);
                        break;
                    case (int)ViewModel.csTreeMeetHeats.Action.GENERATE_EVENT_FINALS:
                        ctrlTreeMeet.createStartListsAndSchedule(false);
                        break;
                    case (int)ViewModel.csTreeMeetHeats.Action.RESEED_EVENT:
                        ctrlTreeMeet.reSeedEvent();
                        break;
                    case (int)ViewModel.csTreeMeetHeats.Action.REASSIGN_LANES:
                        ctrlTreeMeet.reassignLanes();
                        break;
                    case (int)ViewModel.csTreeMeetHeats.Action.ADD_HEAT:
                        ctrlTreeMeet.addHeat();
                        break;
                    case (int)ViewModel.csTreeMeetHeats.Action.DELETE_HEAT:
                        ctrlTreeMeet.deleteHeat();
                        break;
                    // ADD_EMPTY_LANE and MOVE_SWIMMER_TO_HEAT have no ToolBarActions member, so
                    // they run only when their Action value is passed directly.
                    case (int)ViewModel.csTreeMeetHeats.Action.ADD_EMPTY_LANE:
                        ctrlTreeMeet.addEmptyLane(nodesSelection);
                        break;
                    // DELETE_SWIMMER_LANE_AFTER runs moveSwimmerToLane with the selected nodes.
                    case (int)ViewModel.csTreeMeetHeats.Action.DELETE_SWIMMER_LANE_AFTER:
                        ctrlTreeMeet.moveSwimmerToLane(nodesSelection);
                        break;
                    case (int)ViewModel.csTreeMeetHeats.Action.MOVE_SWIMMER_TO_HEAT:
                        ctrlTreeMeet.moveSwimmerToHeat(nodesSelection);
                        break;
                    case (int)ViewModel.csTreeMeetHeats.Action.DELETE_SWIMMER_FROM_HEAT:
                        ctrlTreeMeet.deleteSwimmerFromHeat();
                        break;
                    // EXPAND_TREE rebuilds the tree with the standard reload call.
                    case (int)ViewModel.csTreeMeetHeats.Action.EXPAND_TREE:
                        ctrlTreeMeet.loadControl(true, false, false);
                        break;
                   };
            }
            catch (Exception ex)
            {
                // Any exception from the control is shown here instead of being passed to the
                // caller.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
    }
}
