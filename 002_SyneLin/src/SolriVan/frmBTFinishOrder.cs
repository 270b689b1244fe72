using SyneLin.AppActions.Meet;
using SyneLin.ViewModel;

using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace SyneLin.SolriVan
{
    public partial class frmBTFinishOrder : XtraForm

	{

        private string DeviceName = string.Empty;

        /// <summary>
        /// Controller for the Finish order displaying and editing
        /// </summary>
        public frmBTFinishOrder()
        {
            InitializeComponent();
            loadLanguage();
        }
        /// <summary>
        /// Show labels using translations
        /// </summary>
        private void loadLanguage()
		{
            try
            {
                groupEvent.Text = TranslateResources.Strings.SOLRIVAN_Event;
                groupOrder.Text = TranslateResources.Strings.SOLRIVAN_FinishOrder;
                labelEvent.Text = TranslateResources.Strings.SOLRIVAN_Event;
                labelHeat.Text = TranslateResources.Strings.APPLICATION_Heat;                
            }
            catch (Exception) {}

		}
        /// <summary>
        /// Load the info send from blue device and ready to check and edit
        /// </summary>
        /// <param name="pdevice">Name for the device is required for confirm log</param>
        public void loadData(string pdevice)
        {
            try
            {
                // The device name is kept for btnOk, which stores it on the backup judge result.
                DeviceName = pdevice;
                this.Text = TranslateResources.Strings.SOLRIVAN_FinishOrderTitle + pdevice;
                txtEvent.Text = Program.MeetManager.getDescriptionForEntries(csSolriVanManager.currentFinishOrder.HeatEvent.eventKey,
                        csSolriVanManager.currentFinishOrder.HeatEvent.eventIdInternal, true, true);
                txtHeat.Text = csSolriVanManager.currentFinishOrder.HeatNumber.ToString();

                foreach (DataModel.csMeetSwimmerEvent finish in csSolriVanManager.currentFinishOrder.SwimmersHeatList)
                {
                    // For example, rank 1 in lane 4 is shown as "1. Lane: 4" followed by the
                    // status and DSQ text.
                    finishOrder.Items.Add(finish.Rank + ". " + TranslateResources.Strings.APPLICATION_Lane + ": " + finish.SwimmerLaneNumber.ToString() + " " +
                        finish.ResultStatus + " " + finish.DSQ_Addition);
                }
            }
            catch (Exception){}
        }

        /// <summary>
        /// Cancel the edit and close dialog
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Ok Edition, save the changes and close dialog
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (saveFinishOrder(DeviceName))
                XtraMessageBox.Show(TranslateResources.Strings.SOLRIVAN_OrderSaved,
                TranslateResources.Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                XtraMessageBox.Show(TranslateResources.Strings.SOLRIVAN_OrderSavedErr,
                    TranslateResources.Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);

            // The dialog closes whether or not the save succeeded.
            Dispose();
        }
        /// <summary>
        /// Save the data into the collection running through the application
        /// </summary>
        /// <param name="deviceName">Device sender is required to asociate a log</param>

        internal static bool saveFinishOrder(string deviceName)
        {
            try
            {
                //First we modify the running heat using the data we have received
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode swimmerNode in csResultsManager.treeHeatRunning.Nodes)
                {
                    //GET THE SWIMMER
                    var swimmer = (swimmerNode.GetValue(0) as DataModel.csMeetSwimmerEvent);
                    // Swimmers are matched only by lane number, and Find takes the first entry
                    // with that lane. Swimmers whose lane is not in the device order keep their
                    // current rank and status. A node whose first column does not hold a
                    // csMeetSwimmerEvent makes this throw, and the save returns false.
                    var finishedSwimmer = csSolriVanManager.currentFinishOrder.SwimmersHeatList.Find(x => (x.SwimmerLaneNumber == swimmer.SwimmerLaneNumber));

                    //If the swimmer was on the order list then we can edit thre received data
                    if (finishedSwimmer != null)
                    {
                        swimmer.Rank = finishedSwimmer.Rank;
                        swimmer.ResultStatus = finishedSwimmer.ResultStatus;
                        swimmer.DSQ_Addition = finishedSwimmer.DSQ_Addition;

                        // The swimmer fields are set above in every case, and the tree cells are
                        // pushed through Invoke when the call comes from a thread other than the
                        // one that owns runningTree, and directly otherwise. Invoke blocks until
                        // the UI thread has applied them.
                        //If we have edited the rank so will see on the race control tree
                        Action showRank = () =>
                        {
                            // Column 2 holds the rank and column 10 the result status. Column
                            // 0 is set again with the same swimmer object. DSQ_Addition gets
                            // no cell of its own.
                            swimmerNode.SetValue(2, swimmer.Rank);
                            swimmerNode.SetValue(10, swimmer.ResultStatus);
                            swimmerNode.SetValue(0, swimmer);
                        };
                        if (csRaceControlManager.runningTree.InvokeRequired)
                            csSolriVanManager.raceController.Invoke(showRank);
                        else
                            showRank();

                    }
                }

                //Second, we add the judge device result into the list as backup

                csBTJudge device = new csBTJudge
                {
                    DeviceName = deviceName
                };
                foreach (DataModel.csMeetSwimmerEvent finish in csSolriVanManager.currentFinishOrder.SwimmersHeatList)
                {
                    // New objects are built so that later edits to the running heat or to
                    // currentFinishOrder do not change this backup.
                    var mFinish = new DataModel.csMeetSwimmerEvent
                    {
                        Rank = finish.Rank,
                        SwimmerLaneNumber = finish.SwimmerLaneNumber,
                        ResultStatus= finish.ResultStatus,
                        DSQ_Addition= finish.DSQ_Addition
                    };
                    device.FinishOrder.Add(mFinish);
                }

                // Each confirmation adds one more entry, so confirming twice from one device
                // stores two backups.
                csResultsManager.runningHeat.JudgesResults.Add(device);

                return true;
            }
            catch (Exception)
            {
                // Swimmers already updated before the exception keep their new values.
                return false;
            }
        }

    }
}
