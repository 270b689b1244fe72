using System;
using System.Windows.Forms;

namespace SyneLin
{
    /// <summary>
    /// Banner form shown as a timed presentation or as an about window.
    /// </summary>
    public partial class frmTaltaniaBanner : DevExpress.XtraEditors.XtraForm
    {
        private bool isAbout = false;
        public frmTaltaniaBanner()
        {
            InitializeComponent();
        }
        public void loadAbout() {
            // The designer enables the timer at construction. Stopping it keeps the about window
            // open until a click on it closes it.
            timerInit.Enabled = false;
            isAbout = true;
            Show();
        } 
        /// <summary>
        /// Method that shows the banner and closes it when the timer elapses.
        /// </summary>
        public void loadPresentation() {
            Height = 344;
            Width  =  568;
            // The 2000 ms designer interval applies, and the first tick disposes the form.
            timerInit.Enabled = true;
            Show();
        }
        private void frmTaltaniaBanner_Load(object sender, EventArgs e)
        {
        }

        private void timerInit_Tick(object sender, EventArgs e)
        {
            // Disabled before Dispose so no second tick can follow.
            timerInit.Enabled = false;
            Dispose();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
