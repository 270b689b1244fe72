/*
 * Edits the timing-system settings: the results folder, a check interval in seconds, the
 * auto-check toggle and the timing protocol. Nearly all work is handed to csOmegaAres21Manager,
 * and this form only wires its controls to it. The constructor only builds the controls, so the
 * caller must then run loadForm to translate, style and fill them. Folder, interval and checkbox
 * edits reach the manager as they happen. Save persists the settings, and Send files runs only
 * after the folder passes validation. Cancel, Escape and any toolbar action all dispose the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmOmegaTiming : XtraForm
    {
        public frmOmegaTiming()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: captions and styling are applied first, and then the manager receives
        /// the folder box, interval box, checkbox, status strip and image collection. Any exception
        /// is swallowed, so a failure leaves whatever text had already been assigned.
        /// </summary>
        public void loadForm()
        {
            try
            {
                loadLanguage();
                applyDesign();

                AppActions.Export.csOmegaAres21Manager.loadSettings(txtFolder, txtTimeCheck, checkOmegaFolder, statusTiming, imageList );
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The two buttons passed true as the second argument are the same two that share the
        /// pink-red back colour in the designer.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                AppActions.Common.csDesignManager.applyButtonsHovered(btnFolder, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnSendFiles, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnExport, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnExit, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnProtocol, false, false);
                AppActions.Common.csDesignManager.applyStatusBarAppearance(statusTiming, true, false);

            }
            catch (Exception) { }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The form calls Dispose directly instead of Close. Escape and executeToolBarAction end
        /// the form the same way.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnMeetPath_Click(object sender, EventArgs e)
        {
            AppActions.Export.csOmegaAres21Manager.browseOmegaFolder(txtFolder, omegaFolder);

        }
        /// <summary>
        /// An exception stops the remaining assignments, and those controls keep their designer
        /// text. The protocol button's caption is a fixed literal, not a translated string.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                groupTiming.Text = TranslateResources.Strings.OMEGA_Title;
                labelFolder.Text = TranslateResources.Strings.OMEGA_Folder;
                labelProtocol.Text = TranslateResources.Strings.TIMING_Protocol;

                btnExit.Text = TranslateResources.Strings.OMEGA_Exit;
                btnExit.ToolTip = TranslateResources.Strings.OMEGA_CancelTip;

                btnExport.Text = TranslateResources.Strings.APPLICATION_GeneralSave;
                btnExport.ToolTip = TranslateResources.Strings.OMEGA_SaveTip;

                btnFolder.Text = TranslateResources.Strings.APPLICATION_Browse;
                btnFolder.ToolTip = TranslateResources.Strings.OMEGA_FolderTip;

                btnProtocol.ToolTip = TranslateResources.Strings.TIMING_ProtocolTip;
                btnProtocol.Text = "Omega ARES 21";


                labelCheckresults.Text = TranslateResources.Strings.OMEGA_CheckTime;
                txtTimeCheck.ToolTip = TranslateResources.Strings.OMEGA_CheckTimeTip;
                checkOmegaFolder.Text = TranslateResources.Strings.OMEGA_Autocheck;

                btnSendFiles.Text = TranslateResources.Strings.OMEGA_CreateFiles;
                btnSendFiles.ToolTip = TranslateResources.Strings.OMEGA_CreateFilesTip;
            }
            catch (Exception) { }
        }

      
        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupTiming);
        }

        /// <summary>
        /// For Escape, returning true marks the key as handled after disposing the form. Every
        /// other key goes to the base handler. If an exception is thrown, the key is still reported
        /// as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    Dispose();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception) { return true;  }
        }

        /// <summary>
        /// The action argument is not read, so every value closes the form.
        /// </summary>
        internal void executeToolBarAction(int action)
        {
            try
            {
                Dispose();
            }
            catch (Exception) { }
        }
        #region Events

        private void btnProtocol_Click(object sender, EventArgs e)
        {
            AppActions.Timing.csTimingProtocolManager.changeProtocol(4);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            AppActions.Export.csOmegaAres21Manager.saveSettings(txtFolder, txtTimeCheck, checkOmegaFolder);
        }
        /// <summary>
        /// Messages are gathered into missingData, and a non-empty result means the check failed.
        /// An empty folder gives only the "missing" message. Otherwise the path is "wrong" if it
        /// doesn't exist or if the box's back colour is LightSalmon, even when the directory
        /// exists. For example, "C:\nothing" with no such directory shows one warning line and
        /// returns false. An exception also returns false.
        /// </summary>
        private bool validateData()
        {
            try
            {
                string missingData = string.Empty;
                string errorMessage = TranslateResources.Strings.APPLICATION_MissingData;

                if (txtFolder.Text.Equals(string.Empty))
                {
                    missingData += TranslateResources.Strings.OMEGA_FolderMissing + "\n";
                }
                else if (!Directory.Exists(txtFolder.Text) || txtFolder.BackColor == Color.LightSalmon)
                {
                    missingData += TranslateResources.Strings.OMEGA_FolderWrong + "\n";
                }           

                if (!string.IsNullOrEmpty(missingData))
                {
                    ViewModel.csAppManager.Show(missingData, errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Runs on every keystroke, so the manager sees each partial path as it is typed.
        /// </summary>
        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            AppActions.Export.csOmegaAres21Manager.setOmegaFolder(txtFolder);

        }

        /// <summary>
        /// Only digits and control characters such as Backspace are let through.
        /// </summary>
        private void txtTimeCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar)
                  && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// The raw text is passed on, including an empty string once every digit has been deleted.
        /// </summary>
        private void txtTimeCheck_TextChanged(object sender, EventArgs e)
        {
            AppActions.Export.csOmegaAres21Manager.changeCheckTime(txtTimeCheck.Text);
        }

        private void checkOmegaFolder_CheckedChanged(object sender, EventArgs e)
        {
            AppActions.Export.csOmegaAres21Manager.changeAutoCheck(checkOmegaFolder.Checked, txtTimeCheck, null);
        }

        /// <summary>
        /// File creation is attempted only after validateData has returned true.
        /// </summary>
        private void btnSendFiles_Click(object sender, EventArgs e)
        {
            if (validateData())
            {
                AppActions.Export.csOmegaAres21Manager.createOmegaTimingFiles(true);
            }
        }

        #endregion
    }
}
