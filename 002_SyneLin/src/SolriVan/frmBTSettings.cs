/*
 * Hosts the Bluetooth timing control in a fixed window that is hidden rather than closed.
 * initBTControl forwards to the control's initControl. Escape and executeToolBarAction both only
 * call Hide, so the form and its control keep their state until they are shown again.
 */
using SyneLin;
using System;
using System.Windows.Forms;

namespace SyneLin.SolriVan
{
    public partial class frmBTSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// State of the Bluetooth timing shown here, read and set by its control.
        /// </summary>
        internal bool isMeetStarted = false;
        internal bool isAudioON = false;

        public frmBTSettings()
        {
            InitializeComponent();
           
        }

        public void initBTControl()
        {
            ctrlBluetoothTiming1.initControl();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys.Escape))
                {
                    // Returning true marks Escape as handled, so the base class does not process
                    // it as well.
                    Hide();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception e)
            {
                // An exception is reported as a handled key, so it is not passed on to the base
                // class.
                return true;
            }
        }

        internal void executeToolBarAction(int action)
        {
            Hide();
        }
    }
}
