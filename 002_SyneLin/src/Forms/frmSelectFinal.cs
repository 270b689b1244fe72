/*
 * Lets the user pick one of four finals from a radio group. The caller runs loadForm with one flag
 * per final to enable or disable its item, shows the form, and after it hides reads isOK and
 * selectedFinal. Save maps the chosen index to a "FINAL X" label, while Cancel and Escape set isOK
 * to false. The form hides rather than closes, so its fields stay readable afterwards.
 */
using System;
using System.Windows.Forms;
using SyneLin.AppActions;
using SyneLin.AppActions.Common;

namespace SyneLin.Forms
{
    public partial class frmSelectFinal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true by Save only when a final is selected; Cancel and Escape set it to false.
        /// </summary>
        public bool isOK;  
        /// <summary>
        /// Holds "FINAL A" to "FINAL D" once a final is saved; stays empty until then.
        /// </summary>
        public string selectedFinal = string.Empty;

        public frmSelectFinal()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the radio items and buttons it labels are
            // created there.
            loadLanguage();
     
        }

        void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
            }
            catch (Exception ex)
            {


            }

        }

        public void loadForm(bool finalA, bool finalB, bool finalC, bool finalD)
        {
            try
            {
                applyDesign();
                // Items 0 to 3 are Final A to D in the order the designer adds them, so each flag
                // controls the matching item.
                radioEvent.Properties.Items[0].Enabled = finalA;  
                radioEvent.Properties.Items[1].Enabled = finalB;
                radioEvent.Properties.Items[2].Enabled = finalC;
                radioEvent.Properties.Items[3].Enabled = finalD;
            }
            catch (Exception ex)
            {

            }
        }

        void loadLanguage()
        {
            radioEvent.Properties.Items[0].Description = "FINAL A";
            radioEvent.Properties.Items[1].Description = "FINAL B";
            radioEvent.Properties.Items[2].Description = "FINAL C";
            radioEvent.Properties.Items[3].Description = "FINAL D";
          
            btnOk.ToolTip = TranslateResources.Strings.SELECT_FINAL_Ok;
            btnCancel.ToolTip = TranslateResources.Strings.SELECT_FINAL_Ok;
          
            groupCategory.Text= TranslateResources.Strings.SELECT_FINAL_Title;
            btnOk.Text = TranslateResources.Strings.VIDEO_WALL_Accept;
            btnCancel.Text= TranslateResources.Strings.APPLICATION_Cancel;
            this.Text = TranslateResources.Strings.RUN_MEET_TaltaniaFinals;
        }

        void okButton()
        {
            try
            {
                // If SelectedIndex is outside 0–3 (nothing selected), the form stays open and
                // isOK and selectedFinal keep their previous values.
                switch (radioEvent.SelectedIndex)
                {
                    // The index picks the label, e.g. the third item (index 2) stores "FINAL C".
                    case 0:
                        selectedFinal = "FINAL A";
                        break;
                    case 1:
                        selectedFinal = "FINAL B";
                        break;
                    case 2:
                        selectedFinal = "FINAL C";
                        break;
                    case 3:
                        selectedFinal = "FINAL D";
                        break;
                    default:
                        return;
                }
                isOK = true;
               
                // Hiding keeps the instance alive so the caller can still read isOK and
                // selectedFinal.
                Hide();
            }
            catch (Exception ex)
            {


            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            

        }

        void cancelForm()
        {
            isOK = false;
            Hide();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                 
                    // Escape does the same as Cancel; returning true marks the key as handled so
                    // it goes no further.
                    isOK = false;
                    Hide();
              
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {


                // An error while handling a key also reports the key as handled.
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

        private void groupCategory_Paint(object sender, PaintEventArgs e)
        {
            // Group drawing is passed to the shared design manager on each repaint.
            csDesignManager.applyGroupAppearance(e, groupCategory);
        }
    }
}
