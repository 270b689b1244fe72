namespace SyneLin
{
    partial class frmMeetManagerMain
    {

        private void btnMenuExportLenex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AppActions.Export.csExportManager.openExportForm(AppActions.Export.EEXPORTACTION.EXPLENEXALL);
        }

        private void btnExportLenex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AppActions.Export.csExportManager.openExportForm(AppActions.Export.EEXPORTACTION.EXPLENEXALL);
        }

        private void btnRunMeetSplashAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewModel.csSplashManager.exportAllSplash();
        }

        private void btnVWLangES_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AppActions.Common.csVideoWallManager.setVWCulture(false);
        }

        private void btnVWLangCA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AppActions.Common.csVideoWallManager.setVWCulture(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
