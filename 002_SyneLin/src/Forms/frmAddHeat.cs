using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    /// <summary>
    /// Asks for the number of the heat to add to an event that already has heats. A number past
    /// the last heat appends it; the number of an existing heat inserts it there and renumbers
    /// the heats after it (overWrite). Cancelling leaves newHeatNumber at int.MinValue.
    /// </summary>
    public partial class frmAddHeat : DevExpress.XtraEditors.XtraForm
    {
        public int newHeatNumber = int.MinValue;
        public bool overWrite;

        private int numberHeats;

        public frmAddHeat()
        {
            InitializeComponent();
        }

        public void loadForm(string eventIdInternal)
        {
            try
            {
                this.Text = TranslateResources.Strings.ADD_HEAT_Title;
                labelHeat.Text = TranslateResources.Strings.ADD_HEAT_NewHeat;
                btnOk.Text = TranslateResources.Strings.VIDEO_WALL_Accept;
                btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                numberHeats = csStartListManager.getNumberHeats(eventIdInternal);
                txtHeat.Text = (numberHeats + 1).ToString();
            }
            catch (Exception)
            {
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int heat;
            if (!int.TryParse(txtHeat.Text, out heat) || heat < 1 || heat > numberHeats + 1)
            {
                csAppManager.Show(TranslateResources.Strings.ADD_HEAT_Message1, TranslateResources.Strings.ADD_HEAT_Title,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            newHeatNumber = heat;
            overWrite = heat <= numberHeats;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            newHeatNumber = int.MinValue;
            DialogResult = DialogResult.Cancel;
        }
    }
}
