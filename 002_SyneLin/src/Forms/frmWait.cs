using SyneLin.AppActions.Meet;
using System;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    /// <summary>
    /// Shows a wait message while it runs the work it was given: rebuilding the entry lists and
    /// the meet tree, or seeding the heats. It closes itself when the work is done.
    /// </summary>
    public partial class frmWait : DevExpress.XtraEditors.XtraForm
    {
        private bool recreateEntries;
        private bool setHeats;

        public frmWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With recreateEntries the entry lists and the tree are rebuilt; otherwise the heats are
        /// seeded (setHeats) or only the schedule is recalculated, on csMeetLoadManager's tree.
        /// </summary>
        public void loadForm(bool recreateEntries, bool setHeats)
        {
            this.recreateEntries = recreateEntries;
            this.setHeats = setHeats;
            this.Text = TranslateResources.Strings.APPLICATION_TaltaniaMeet;
            labelWait.Text = TranslateResources.Strings.APPLICATION_Wait;
        }

        private void frmWait_Shown(object sender, EventArgs e)
        {
            try
            {
                // The message is painted before the work holds the window.
                Refresh();
                if (recreateEntries)
                    csMeetLoadManager.reCreateProcess();
                else
                    csMeetLoadManager.ctrlTreeMeet.deleteOrGenerateHeats(false, setHeats);
            }
            catch (Exception)
            {
            }
            Dispose();
        }
    }
}
