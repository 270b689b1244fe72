/*
 * Lets the user view and edit a meet swimmer's disability classes. loadForm must run first: it
 * takes the swimmer and fills the boxes, removing the stroke prefix from each class. Save writes
 * the values back to that same swimmer field with the prefixes added again. Every way out of the
 * form hides it instead of closing it, so the caller can still read applyChanges and swimmer
 * afterwards.
 */
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using System;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmDisability : XtraForm
    {
        /// <summary>
        /// Set to true only by a successful save; Cancel and Escape set it back to false.
        /// </summary>
        public bool applyChanges = false;
        public csMeetSwimmer swimmer = new csMeetSwimmer();

        public frmDisability()
        {
            InitializeComponent();
        }

        public void loadForm(csMeetSwimmer pswimmer)
        {
            try
            {
                groupEvent.Text = Strings.DISABILITY_Classif;
                this.Text = Strings.APPLICATION_TaltaniaMeet;
                // The swimmer has to be stored before the setHandicapValue calls below, because
                // they read from it.
                swimmer = pswimmer;
                labelHandicapS.Text = Strings.DISABILITY_Freestyle;
                labelHandicapSB.Text = Strings.DISABILITY_Breaststroke;
                labelExceptionCode.Text = Strings.DISABILITY_Exception;
                labelHandicapSM.Text = Strings.DISABILITY_Medley;
                labelIPCID.Text = Strings.DISABILITY_IPCid;
                this.setHandicapValue(txtHandicapS, "S", swimmer.HandicapS);
                this.setHandicapValue(txtHandicapSB, "SB", swimmer.HandicapSB);
                this.setHandicapValue(txtHandicapSM, "SM", swimmer.HandicapSM);
                txtExceptionCode.Text = swimmer.HandicapEX;
                // int.MinValue means no ID, and it is shown as an empty box.
                txtIPCId.Text = swimmer.SDMSID == int.MinValue ? string.Empty : swimmer.SDMSID.ToString();
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                btnOk.Text = Strings.NEW_EVENT_Accept;
                btnCancel.Text = Strings.APPLICATION_Cancel;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes every occurrence of type from value, so "SB12" with type "SB" becomes "12". If
        /// value is null, Replace throws and the box is left empty.
        /// </summary>
        private void setHandicapValue(TextEdit txt, string type,  string value)
        {
            try
            {
                txt.Text = value.Replace(type, string.Empty);
            }
            catch (Exception)
            {
                txt.Text = string.Empty;
            }
        }

        private void saveScheduleSettings()
        {
            try
            {
                // The prefixes are added back in front of the digits, so an empty box is stored as
                // just "S", "SB" or "SM".
                this.swimmer.HandicapS = "S" + txtHandicapS.Text;
                this.swimmer.HandicapSB = "SB" + txtHandicapSB.Text;
                this.swimmer.HandicapSM = "SM" + txtHandicapSM.Text;
                this.swimmer.HandicapEX = txtExceptionCode.Text;
                int value = 0;
                // Empty, non-numeric or overflowing text is stored as int.MinValue, which loadForm
                // shows as an empty box again.
                this.swimmer.SDMSID = int.TryParse(txtIPCId.Text, out value) ? int.Parse(txtIPCId.Text) : int.MinValue;

                this.applyChanges = true;
                // Hide keeps the form object alive, so the caller can still read swimmer and
                // applyChanges.
                this.Hide();
            }
            catch (Exception)
            {

            }
        }

        private void groupEvent_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupEvent);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape works like Cancel, and returning true stops the key from going any
                // further.
                if (keyData == Keys.Escape)
                {
                    this.applyChanges = false;
                    this.Hide();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                return true;
            }
        }

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            this.saveScheduleSettings();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.applyChanges = false;
            this.Hide();
        }

        /*ALLOW ONLY NUMBERS*/
        private void txtHandicapS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is blocked unless it is a digit or a control character such as Backspace, so
            // these boxes only take whole numbers without a sign.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtHandicapSB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtHandicapSM_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtIPCId_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
    }
}
