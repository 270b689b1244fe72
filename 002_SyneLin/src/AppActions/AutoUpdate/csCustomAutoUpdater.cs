using AutoUpdaterDotNET;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SyneLin.AppActions.AutoUpdate
{
    /// <summary>
    /// Tells the user what the update check found. An automatic check only shows the main
    /// window's update button when a newer version is out (or says so when that version is
    /// mandatory); a check the user started (IsManualUpdate) also reports that the program is up
    /// to date or that the update server could not be reached, and offers the download.
    /// </summary>
    public class csCustomAutoUpdater
    {
        private readonly frmMeetManagerMain owner;

        private string title, message, updateInfo, mandatoryInfo, errorTitle, errorMessage;

        public bool IsManualUpdate { get; set; }

        public csCustomAutoUpdater(frmMeetManagerMain owner)
        {
            this.owner = owner;
            loadLanguage();
            AutoUpdater.CheckForUpdateEvent += checkForUpdate;
        }

        /// <summary>
        /// The texts are kept here so that a change of language reaches the next check.
        /// </summary>
        public void loadLanguage()
        {
            title = Strings.UPDATE_FORM_Title;
            message = Strings.UPDATE_FORM_Message;
            updateInfo = Strings.UPDATE_FORM_UpdateInfo;
            mandatoryInfo = Strings.UPDATE_FORM_UpdateMandatoryInfo;
            errorTitle = Strings.UPDATE_FORM_ErrorConnectionTitle;
            errorMessage = Strings.UPDATE_FORM_ErrorConnectionMsg;
        }

        private void checkForUpdate(UpdateInfoEventArgs args)
        {
            try
            {
                if (args.Error != null)
                {
                    if (IsManualUpdate)
                        csAppManager.Show(errorMessage, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (args.IsUpdateAvailable)
                {
                    owner.ShowUpdatesButton();
                    if (IsManualUpdate || args.Mandatory)
                    {
                        string info = (args.Mandatory ? mandatoryInfo : updateInfo) + "\n" + args.InstalledVersion + " -> " + args.CurrentVersion;
                        if (csAppManager.Show(info, title, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes && !string.IsNullOrEmpty(args.DownloadURL))
                            Process.Start(args.DownloadURL);
                    }
                }
                else if (IsManualUpdate)
                {
                    csAppManager.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
            }
            // Only the check the user started reports its result.
            IsManualUpdate = false;
        }
    }
}
