/*
 * Shows a small dialog where the user picks between clearing all lane unit devices and adding new
 * ones, and reports the choice through two public flags. The constructor builds the controls,
 * swaps in translated texts, then styles the buttons. Accept, Cancel and Escape all hide the form
 * rather than close it, so the caller can still read isOK and clearAll afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    /// <summary>
    /// Lane units mapping mode form.
    ///     Lets the user choose whether all lane unit devices are cleared or new devices are added.
    /// </summary>
    public partial class frmMappingLanes : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// True only when the user accepted; Cancel, Escape and a declined confirmation leave it
        /// false.
        /// </summary>
        public bool isOK;
        /// <summary>
        /// Meaningful only when isOK is true: true for a confirmed clear-all choice, false for
        /// adding devices.
        /// </summary>
        public bool clearAll;

#region window events
        public frmMappingLanes()           
        {
            InitializeComponent();
            // Must run after InitializeComponent because it writes into the radio items and
            // buttons created there.
            loadLanguage();
            applyDesign();
        }

        /// <summary>
        /// load the design style for user interface
        /// </summary>
        private void applyDesign()
        {
            // Styling failures are swallowed so a design problem does not stop the dialog from
            // opening.
            try
            {
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(this.btnCancel, false, false);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(this.btnOk, false, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// translated texts for controls
        /// </summary>
        private void loadLanguage()
        {
            radioEvent.Properties.Items[0].Description = TranslateResources.Strings.TIMING_MappingAll;
            radioEvent.Properties.Items[1].Description = TranslateResources.Strings.TIMING_MappingMore;                
            btnOk.ToolTip = TranslateResources.Strings.SELECT_FINAL_Ok;
            btnCancel.ToolTip = TranslateResources.Strings.SELECT_FINAL_Ok;
            groupCategory.Text = TranslateResources.Strings.TIMING_MappingMode;
            btnOk.Text = TranslateResources.Strings.VIDEO_WALL_Accept;
            btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
            this.Text = TranslateResources.Strings.TIMING_MappingTitle;
            // Makes clear-all the default, so pressing Accept straight away leads to the
            // confirmation prompt.
            radioEvent.SelectedIndex = 0;
        }

        /// <summary>
        /// user clicked OK button
        /// </summary>
        private void okButton()
        {
            try
            {
                // Set before the branch so both the add-devices path and a Yes answer end
                // accepted; only a No answer turns it back off.
                this.isOK = true;
                if (radioEvent.SelectedIndex == 0)
                {
                    if (SyneLin.ViewModel.csAppManager.Show(TranslateResources.Strings.TIMING_Alreadymapped1 + "\n" + TranslateResources.Strings.TIMING_Alreadymapped2, SyneLin.TranslateResources.Strings.TIMING_ConnectionSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.clearAll = true;
                    }
                    else
                    {
                        this.isOK = false;
                    }
                }
                else
                {
                    this.clearAll = false;
                }
                // Runs for every choice, so a No answer closes the dialog as cancelled instead of
                // returning to the selection.
                this.Hide();
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// user clicked Cancel button
        /// </summary>
        private void cancelForm()
        {
            this.isOK = false;
            this.Hide();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape behaves like Cancel; returning true marks the key as handled.
                if (keyData == Keys.Escape)
                {
                    this.isOK = false;
                    this.Hide();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                // An exception also reports the key as handled, so it is dropped.
                return true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            okButton();
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            cancelForm();
        }
#endregion        
        private void groupCategory_Paint(object sender, PaintEventArgs e)
        {
            SyneLin.AppActions.Common.csDesignManager.applyGroupAppearance(e, groupCategory);
        }
    }
}
