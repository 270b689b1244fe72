/*
 * Shows the available timing protocols so the user can pick one, and hands the choice over through
 * the shared csTimingProtocolManager.protocolSelected rather than through a dialog result. The
 * constructor only builds the controls, so loadForm has to run afterwards to set translated
 * captions, apply button styling and fill timingSysList through
 * csTimingProtocolManager.loadTimingProtocols. Accept and double-click both call selectProtocol
 * and close the form only when it returns true. Cancel and Escape clear protocolSelected before
 * disposing.
 */
namespace SyneLin.Forms
{
    using SyneLin.AppActions.Common;
    using SyneLin.AppActions.Timing;
    using SyneLin.Properties;
    using SyneLin.TranslateResources;
    using SyneLin.ViewModel;
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Windows.Forms.VisualStyles;

    public partial class frmTimingProtocol : XtraForm
    {
        private ImageCollection imageTree;
        private GroupControl groupTiming;
        private ImageListBoxControl timingSysList;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private XtraOpenFileDialog openPhotoSwimmer;
        private LabelControl labelSelection;

        /// <summary>
        /// Any exception while building the controls is swallowed, so construction always completes
        /// even if some controls were not set up.
        /// </summary>
        public frmTimingProtocol()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Must be called after construction and before the form is shown; without it the list
        /// stays empty and the designer's placeholder captions remain.
        /// </summary>
        public void loadForm()
        {
            try
            {
                this.loadLanguage();
                this.applyDesign();

                csTimingProtocolManager.loadTimingProtocols(this.timingSysList);
            }
            catch (Exception)
            {
            }
        }

        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(this.btnCancel, false);
                csDesignManager.applyButtonsHovered(this.btnOk, false);
            }
            catch (Exception)
            {
            }
        }

        private void loadLanguage()
        {
            try
            {
                this.Text = Strings.APPLICATION_TaltaniaMeet;
                this.btnOk.Text = Strings.NEW_EVENT_Accept;
                this.btnCancel.Text = Strings.APPLICATION_Cancel;
                this.groupTiming.Text = Strings.TIMING_ProtocolTitle;
                this.labelSelection.Text = Strings.TIMING_ProtocolSelection;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Escape is handled here before any child control sees it, and clearing protocolSelected
        /// makes the outcome the same as Cancel. Returning true marks the key as handled; an
        /// exception also returns true, so the key is consumed rather than passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    csTimingProtocolManager.protocolSelected = null;
                    this.Dispose();
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                return true;
            }
        }

        private void groupMembers_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupTiming);
        }

        private void listSwimmersClub_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            csDesignManager.applyItemColorListBox(e.Item, e, true, false);
        }

        /// <summary>
        /// selectProtocol reads the list and reports whether a choice was accepted; when it returns
        /// false the form stays open so the user can pick again.
        /// </summary>
        private void timingSysList_DoubleClick(object sender, EventArgs e)
        {
            if(csTimingProtocolManager.selectProtocol(this.timingSysList))
                this.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            csTimingProtocolManager.protocolSelected = null;
            this.Dispose();
        }

        /// <summary>
        /// Same path as a double-click, so both ways of confirming behave the same.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (csTimingProtocolManager.selectProtocol(this.timingSysList))
                this.Dispose();
        }

        private void timingSysList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the components container, which owns imageTree and openPhotoSwimmer because
        /// both were created with it, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
