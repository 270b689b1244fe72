/*
 * Collects five schedule times in seconds (between heats, extra for backstroke, semi finals,
 * finals and B finals) and hands them back through the two public fields. The caller calls
 * loadForm to apply translated captions and button styling, shows the form, then reads
 * setScheduleOptions once the form hides. Save, Cancel and Escape all hide the form instead of
 * closing it, so the instance and its scheduleOptions stay readable afterwards. The keypress
 * handlers limit typing in each box to digits and control keys.
 */
using System;
using System.Windows.Forms;
using SyneLin.DataModel;
using SyneLin.ViewModel;

using SyneLin.AppActions.Common;
using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    public partial class frmSchedule : DevExpress.XtraEditors.XtraForm
    {
        #region 0. INIT DATA AND OBJECTS
        /// <summary>
        /// Result flag for the caller: set true only by saveScheduleSettings after all five values
        /// are parsed, and reset to false by Cancel and by Escape.
        /// </summary>
        public bool setScheduleOptions = false;
        /// <summary>
        /// Filled field by field in saveScheduleSettings; if a parse throws partway, the fields
        /// assigned before it keep their new values while the flag stays unchanged and the form
        /// stays visible.
        /// </summary>
        public csMeetSchedule scheduleOptions = new csMeetSchedule();
        #endregion 0. INIT DATA AND OBJECTS



        #region FUNCTIONS

        #region 1. FORM LOAD SYSTEM

        /// <summary>
        /// Not run by the constructor, so the translated captions and button styles appear only if
        /// the caller invokes it before showing the form.
        /// </summary>
        public void loadForm()
        {
            try
            {
                groupEvent.Text = Strings.TIMING_SetOptions;
                this.Text = Strings.SCHEDULE_Timing;
                labelHeats.Text = Strings.TIMING_Heats;
                labelBack.Text = Strings.TIMING_BackStroke;
                labelFinal.Text = Strings.TIMING_Finals;
                labelSemis.Text = Strings.TIMING_Semis;
                labelBFinals.Text = Strings.TIMING_FinalsB;

                this.AutoScroll = true;

                // apply other styles
                csDesignManager.applyButtonsHovered(btnCancel, false);
                csDesignManager.applyButtonsHovered(btnOk, false);
                btnOk.Text = Strings.NEW_EVENT_Accept;
                btnCancel.Text = Strings.APPLICATION_Cancel;
            }
            catch (Exception ex) { }
        }

        private void saveScheduleSettings()
        {
            try
            {
                // An empty box is stored as 0, otherwise the text is parsed, for example "15"
                // becomes 15f; the assignments run in the order backstroke, finals, semis, B
                // finals, heats.
                scheduleOptions.TimeBackStroke = string.IsNullOrEmpty(txtBack.Text) ? 0 : float.Parse(txtBack.Text);
                scheduleOptions.TimeBetweenFinals = string.IsNullOrEmpty(txtFinal.Text) ? 0 : float.Parse(txtFinal.Text);
                scheduleOptions.TimeBetweenSemis = string.IsNullOrEmpty(txtSemis.Text) ? 0 : float.Parse(txtSemis.Text);
                scheduleOptions.TimeBetweenFinalsB = string.IsNullOrEmpty(txtBFinals.Text) ? 0 : float.Parse(txtBFinals.Text);
                scheduleOptions.TimeBetweenHeats = string.IsNullOrEmpty(txtHeats.Text) ? 0 : float.Parse(txtHeats.Text);
                setScheduleOptions = true;
                // Hiding rather than closing keeps this instance alive so the caller can read
                // setScheduleOptions and scheduleOptions.
                this.Hide();
            }
            catch (Exception ex) { }
        }

        #endregion 1. FORM LOAD SYSTEM

        #region TOOLBAR ACTIONS

        // groupBox Grafics
        private void groupEvent_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupEvent);
        }

        // lets you close the form with ESC key
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // lets you close the form with ESC key
                if (keyData == Keys.Escape)
                {
                    // Escape behaves like Cancel, and returning true stops the key from being
                    // processed any further.
                    setScheduleOptions = false;
                    this.Hide();
                    
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception) { return true; }
        }

        #endregion TOOLBAR ACTIONS
        #endregion FUNCTIONS

        #region CONSTRUCTOR
        public frmSchedule()
        {
            InitializeComponent();
        }
        #endregion CONSTRUCTOR

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            saveScheduleSettings();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            setScheduleOptions = false;
            this.Hide();
        }    

        private void txtHeats_KeyPress(object sender, KeyPressEventArgs e)
{
            // Setting Handled to true drops the key, so '5' and Backspace get through while '.',
            // '-' and letters are rejected, which leaves only whole, non-negative numbers to type.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtBack_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtSemis_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtFinal_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtBFinals_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

    }
}
