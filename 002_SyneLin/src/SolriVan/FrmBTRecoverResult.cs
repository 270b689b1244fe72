/*
 * Shows one timing result recovered over Bluetooth and lets the user save or discard it. The
 * constructor builds the controls and sets translated captions. loadData then copies the fields of
 * csSolriVanManager.recoveredResult into the labels and turns each stored lap command into one
 * line of the list. Ok asks csSolriVanManager.saveRecoveredResult to store the result, reports the
 * outcome in a message box and disposes the form. Cancel disposes it without saving.
 */
using DevExpress.XtraEditors;
using SyneLin;
using SyneLin.Timing;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyneLin.SolriVan
{
    public partial class frmBTRecoverResult : XtraForm
    {
        public frmBTRecoverResult()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the translated captions replace the designer text
            // instead of being overwritten by it.
            loadLanguage();
        }

        private void loadLanguage()
        {
            // If reading any translated string throws, the captions after it keep their designer
            // text.
            try
            {
                groupSwimmer.Text = TranslateResources.Strings.APPLICATION_SwimmerData;
                groupLaps.Text = TranslateResources.Strings.SOLRIVAN_Lap;
                labelEvent.Text = TranslateResources.Strings.ENTRIES_RELAYS_Event;
                labelHeat.Text = TranslateResources.Strings.APPLICATION_Heat;
                labelSwimmer.Text = TranslateResources.Strings.VIDEO_WALL_Swimmer;
                labelLicense.Text = TranslateResources.Strings.ENTRIES_License;
                labelLane.Text = TranslateResources.Strings.APPLICATION_Lane;
                groupChrono.Text = TranslateResources.Strings.RUN_MEET_TotalTime;

            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Reads csSolriVanManager.recoveredResult, so call it after that is set. Laps are
        /// appended, not replaced, so a second call lists them twice. Any exception stops filling
        /// the remaining fields and laps.
        /// </summary>
        public void loadData()
        {
            try
            {
                // The device name is joined directly to the recover title, with no separator
                // between them.
                this.Text = TranslateResources.Strings.SOLRIVAN_Title + "-" +TranslateResources.Strings.SOLRIVAN_RecoverTitle + csSolriVanManager.recoveredResult.DeviceName;
                txtEvent.Text = csSolriVanManager.recoveredResult.EventName + " " + csSolriVanManager.recoveredResult.RaceType;
                txtHeat.Text = csSolriVanManager.recoveredResult.Heat;
                txtSwimmerName.Text = csSolriVanManager.recoveredResult.Swimmer;
                txtLicense.Text = csSolriVanManager.recoveredResult.License;
                txtLane.Text = csSolriVanManager.recoveredResult.Lane;
                lblTimeCrono.Text = csSolriVanManager.recoveredResult.TotalTime;

                foreach (BTLap lap in csSolriVanManager.recoveredResult.LapList)
                {
                    // The text before the marker goes to getLapTime and the text after it is shown
                    // followed by "m". For example, "abc**LAPS**50" gives push "abc" and the line
                    // "50m " plus the display time. If the marker is missing, IndexOf returns -1
                    // and Substring throws, so the catch skips this lap and all later ones.
                    int index = lap.LapTCommand.IndexOf("**LAPS**");
                    string push = lap.LapTCommand.Substring(0, index);
                    index += "**LAPS**".Length;
                    string length = lap.LapTCommand.Substring(index);

                    csTimingLap cpTime = csSolriVanManager.getLapTime(push);

                    lapList.Items.Add(length + "m " + cpTime.DisplayTime);

                }



            }
            catch (Exception e)
            {

            }

        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {

            Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {

            // Whether saving succeeds or fails, the form is disposed afterwards, so a failed save
            // cannot be retried from this dialog.
            if (csSolriVanManager.saveRecoveredResult())
            {
                XtraMessageBox.Show(TranslateResources.Strings.SOLRIVAN_ResultRecoverok, TranslateResources.Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show(TranslateResources.Strings.SOLRIVAN_ResultRecovererr, TranslateResources.Strings.SOLRIVAN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Dispose();
        }
    }
}
