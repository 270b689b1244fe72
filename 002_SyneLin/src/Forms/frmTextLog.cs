using System;
using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    /// <summary>
    /// Shows one line of the timing log, one field (";"-separated) per line.
    /// </summary>
    public partial class frmTextLog : DevExpress.XtraEditors.XtraForm
    {
        public frmTextLog()
        {
            InitializeComponent();
        }

        public void loadForm(string logLine)
        {
            this.Text = Strings.LOG_Title;
            txtLog.Text = logLine.Replace(";", Environment.NewLine);
        }
    }
}
