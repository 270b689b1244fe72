/*
 * Shows one result recovered from a timing device and lets the user save or discard it. The
 * constructor builds the controls, then applies the skin, button hover styling and translated
 * captions. A caller then fills the shared static csSolriVanManager.recoveredResult and calls
 * loadData, which copies that result into the labels and the lap list. Save passes persistence to
 * csSolriVanManager.saveRecoveredResult, reports the outcome and disposes the form; Cancel and
 * Escape dispose it without saving. Exceptions in setup, loading and saving are swallowed, so a
 * failure can leave later fields showing their designer placeholder text.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.TranslateResources;
using static System.String;


namespace SyneLin.SolriVan
{
    public partial class frmReceiveLaps : XtraForm
    {
     
        public frmReceiveLaps()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it restyles and relabels controls that must
            // already exist.
            applyDesign();
        }

        private void applyDesign()
        {
            try
            {
                LookAndFeel.SkinName = "Taltania Dark";
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                // Called last inside the same try, so if the skin or button styling throws,
                // translation is skipped and the designer captions stay.
                loadLanguage();
            }
            catch (Exception e)
            {

                // ignored
            }
        }

        private void loadLanguage()
        {
            try
            {
                Text = Strings.APPLICATION_TaltaniaMeet;
                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;
                groupSwimmer.Text = Strings.APPLICATION_SwimmerData;
                groupLaps.Text = Strings.SOLRIVAN_Lap;
                labelEvent.Text = Strings.ENTRIES_RELAYS_Event;
                labelHeat.Text = Strings.APPLICATION_Heat;
                labelSwimmer.Text = Strings.VIDEO_WALL_Swimmer;
                labelLicense.Text = Strings.ENTRIES_License;
                labelLane.Text = Strings.APPLICATION_Lane;
                groupChrono.Text = Strings.RUN_MEET_TotalTime;
            }
            catch (Exception e)
            {

                // ignored
            }
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns true when the save succeeded; either way the form is disposed
                // afterwards, so a failed save cannot be retried from this window.
                if (csSolriVanManager.saveRecoveredResult())
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_ResultRecoverok, Strings.SOLRIVAN_Title,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(Strings.SOLRIVAN_ResultRecovererr, Strings.SOLRIVAN_Title,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

               
                // Reached only if the save and the message box did not throw; otherwise the catch
                // swallows the exception and the form stays open.
                Dispose();
            }
            catch (Exception exception)
            {
                // ignored

            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            try
            {
                // Escape behaves like Cancel, closing without saving, and returning true marks the
                // key as handled so it goes no further.
                if (keyData == Keys.Escape)
                {
                    Dispose();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception exception)
            {

                // ignore
                return true;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Not called by the constructor: the caller fills csSolriVanManager.recoveredResult
        /// first, then calls this. It replaces the title set by loadLanguage with one that ends
        /// with the device name.
        /// </summary>
        public void loadData()
        {
            try
            {
                // The device name is appended directly after the recover title, with no separator
                // between them.
                Text = Strings.SOLRIVAN_Title + "-" + Strings.SOLRIVAN_RecoverTitle +
                       csSolriVanManager.recoveredResult.DeviceName;
                txtEvent.Text = csSolriVanManager.recoveredResult.EventName + " " +
                                csSolriVanManager.recoveredResult.RaceType;
                txtHeat.Text = csSolriVanManager.recoveredResult.Heat;
                txtSwimmerName.Text = csSolriVanManager.recoveredResult.Swimmer;
                txtLicense.Text = csSolriVanManager.recoveredResult.License;
                txtLane.Text = csSolriVanManager.recoveredResult.Lane;
                lblTimeCrono.Text = csSolriVanManager.recoveredResult.TotalTime;

                // Each lap command has the form "<time>**LAPS**<distance>", for example
                // "X**LAPS**100", which splits into time text "X" and distance "100" and is listed
                // as "100m " followed by getLapTime's DisplayTime.
                foreach (BTLap lap in csSolriVanManager.recoveredResult.LapList)
                {
                    // If the marker is absent, IndexOf gives -1 and Substring throws, so the catch
                    // ends the loop and the remaining laps are not listed.
                    var pos = lap.LapTCommand.IndexOf("**LAPS**");
                    var time = lap.LapTCommand.Substring(0, pos);
                    // Moves past the 8-character marker so the distance starts immediately after
                    // it.
                    pos = pos + "**LAPS**".Length;
                    var dist = lap.LapTCommand.Substring(pos);
                    var split = csSolriVanManager.getLapTime(time);
                    lapList.Items.Add(dist + "m " + split.DisplayTime);
                }
            }
            catch (Exception e)
            {

                // ignored
            }
        }

        private void groupSwimmer_Paint(object sender, PaintEventArgs e)
        {
            // Group drawing is delegated to csDesignManager on every repaint; the other two Paint
            // handlers do the same for their groups.
            csDesignManager.applyGroupAppearance(e, groupSwimmer);
        }

        private void groupChrono_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupChrono);
        }

        private void groupLaps_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupLaps);
        }

    }

    /// <summary>
    /// Clase con la info de la vuelta recibida del cronómetro.
    /// </summary>
    public class BTLap
    {
        /// <summary>
        /// Backing fields start as String.Empty, so an unset property reads as empty rather than
        /// null; this form reads only LapTCommand.
        /// </summary>
        public String LapTime { get { return this.lapTime; } set { this.lapTime = value; } }

        /// <summary>
        /// Comando recibido; contiene **LAPS**
        /// </summary>
        public String LapTCommand { get { return this.lapTCommand; } set { this.lapTCommand = value; } }

        public String LapCaption { get { return this.lapCaption; } set { this.lapCaption = value; } }

        public String LapDisplay { get { return lapDisplay; } set { this.lapDisplay = value; } }

        private String lapTime = String.Empty;
        private String lapTCommand = String.Empty;
        private String lapCaption = String.Empty;
        private String lapDisplay = String.Empty;
    }
}
