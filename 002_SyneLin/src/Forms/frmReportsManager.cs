/*
 * Lets the user choose the header and footer images used by printed reports and opens report
 * previews. The chosen image paths live on Program.MeetManager.TaltaniaMeet.MeetLogos, so they
 * outlive this form. On Load they are read back into the picture boxes, with built-in images used
 * when logos are disabled or loading fails. Each report button passes the current "Results
 * settings" checkboxes and the hidden logoTaltania report picture to a static method of
 * Reports.csReportsManager. Construction only builds and styles the controls; translated captions,
 * the stored FINA-points flag and the images are applied later, in the Load handler.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmReportsManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent has to run first: applyDesign reads the button fields, which stay
        /// null until the designer code creates them.
        /// </summary>
        public frmReportsManager()
        {
            InitializeComponent();
            applyDesign();
        }

        /// <summary>
        /// Styles the buttons through the shared design manager. Any exception is swallowed, so a
        /// styling failure never stops the form from opening. btnFINAPoints and btnFinaSwimmers are
        /// not passed here and keep the colours set in the designer.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                // The twelve report buttons get the report-button look, selected by the true flag.
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnClubEntries, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnPrintEntryList, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnSummaryEntries, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnStartList, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnSchedule, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnResults, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnResultsHeat, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnResultsCategory, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnTimingResults, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnMedals, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnMedalsBySwimmer, true);
                AppActions.Common.csDesignManager.applyButtonsAppearance(btnRecords, true);

                // The same twelve report buttons, in the same order, get the matching hover
                // colours.
                AppActions.Common.csDesignManager.applyButtonsHovered(btnClubEntries, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnPrintEntryList, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnSummaryEntries, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnStartList, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnSchedule, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnResults, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnResultsHeat, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnResultsCategory, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnTimingResults, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnMedals, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnMedalsBySwimmer, true, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnRecords, true, false);

                // The three logo buttons and the exit button have dark base colours in the
                // designer; here they only get hover styling, with both flags false.
                AppActions.Common.csDesignManager.applyButtonsHovered(btnLoadLogoLeft, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnLogoFooter, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnLoadLogoRight, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnCancel, false, false);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Every report receives the hidden logoTaltania report picture and the current
        /// relay-members checkbox state.
        /// </summary>
        private void btnPrintEntryList_Click(object sender, EventArgs e)
        {            
            Reports.csReportsManager.printEntryList(checkRelays.Checked, logoTaltania, null);
        }

        private void btnLoadLogo_Click(object sender, EventArgs e) {}

        /// <summary>
        /// Shows the shared openDialog and does nothing unless the user presses OK. The path is
        /// stored on MeetLogos only after Image.FromFile succeeds. If the file is missing or is not
        /// an image, the exception is swallowed, and both the shown image and the stored path stay
        /// as they were.
        /// </summary>
        private void loadLogoRight()
        {
            try
            {
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    logoRight.Image = System.Drawing.Image.FromFile(openDialog.FileName);
                    logoRight.SizeMode = PictureBoxSizeMode.StretchImage;
                    Program.MeetManager.TaltaniaMeet.MeetLogos.LogoRightFileName = openDialog.FileName;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same sequence as loadLogoRight, but writes to the left picture box and LogoLeftFileName.
        /// </summary>
        private void loadLogoLeft()
        {
            try
            {
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    logoLeft.Image = System.Drawing.Image.FromFile(openDialog.FileName);
                    logoLeft.SizeMode = PictureBoxSizeMode.StretchImage;
                    Program.MeetManager.TaltaniaMeet.MeetLogos.LogoLeftFileName = openDialog.FileName;
                }
            }
            catch (Exception) { }
        }
        private void btnLoadLogoLeft_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Same sequence as the other logo loaders. SizeMode is not reset here, so the footer box
        /// keeps the StretchImage mode set in the designer.
        /// </summary>
        private void loadLogoFooter()
        {
            try
            {
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    logoFooter.Image = System.Drawing.Image.FromFile(openDialog.FileName);                    
                    Program.MeetManager.TaltaniaMeet.MeetLogos.LogoFooterFileName = openDialog.FileName;
                }
            }
            catch (Exception) { }
        }
        private void btnLogoFooter_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Replaces the English designer captions with strings from TranslateResources. Everything
        /// sits in one try block: if one assignment throws, every later control keeps its designer
        /// text.
        /// </summary>
        private void LoadLanguage()
        {
            try
            {
                this.groupLogos.Text = TranslateResources.Strings.REPORTS_ReportsLogo;
                this.groupReports.Text= TranslateResources.Strings.REPORTS_AvailableReports;

                this.btnLoadLogoLeft.Text = TranslateResources.Strings.EDIT_SWIMMER_UpdatePic;
                this.btnLoadLogoRight.Text = TranslateResources.Strings.EDIT_SWIMMER_UpdatePic;
                this.btnLogoFooter.Text = TranslateResources.Strings.EDIT_SWIMMER_UpdatePic;

                this.checkFooter.Text = TranslateResources.Strings.REPORTS_DisableFooterLogo;
                this.checkLeft.Text = TranslateResources.Strings.REPORTS_DisableLeft;
                this.checkRight.Text = TranslateResources.Strings.REPORTS_DisableRight;
                this.checkRelays.Text = TranslateResources.Strings.REPORTS_ShowMember;

                this.btnStartList.Text = TranslateResources.Strings.REPORTS_StartList;
                this.btnSummaryEntries.Text = TranslateResources.Strings.REPORTS_EntriesSummary;
                this.btnClubEntries.Text = TranslateResources.Strings.REPORTS_EntriesClub;
                this.btnResults.Text = TranslateResources.Strings.REPORTS_AllResults;
                this.btnSchedule.Text = TranslateResources.Strings.REPORTS_MeetSchedule;
                this.btnMedals.Text = TranslateResources.Strings.REPORTS_MedalTable;
                this.btnResultsHeat.Text = TranslateResources.Strings.REPORTS_ResultsByHeat;
                this.btnMedalsBySwimmer.Text = TranslateResources.Strings.REPORTS_MedalsBySwimmer;
                this.btnTimingResults.Text = TranslateResources.Strings.REPORTS_TimingResults;                
                this.btnPrintEntryList.Text = TranslateResources.Strings.REPORTS_EntryList;
                
                this.labelSettings.Text= TranslateResources.Strings.REPORTS_LabelSettings;
                this.groupEntries.Text= TranslateResources.Strings.REPORTS_Entries;
                this.groupLeft.Text= TranslateResources.Strings.REPORTS_LeftHeader;
                this.groupRight.Text= TranslateResources.Strings.REPORTS_RightHeader;
                // groupLogos.Text was set earlier in this method; this later assignment wins, so
                // the footer group shows REPORTS_FooterLogos.
                this.groupLogos.Text= TranslateResources.Strings.REPORTS_FooterLogos;
                this.groupMedals.Text= TranslateResources.Strings.REPORTS_Standings;
                this.groupResults.Text= TranslateResources.Strings.REPORTS_ResultsList;
                this.groupStart.Text= TranslateResources.Strings.REPORTS_Start;

                this.btnCancel.ToolTip = TranslateResources.Strings.REPORTS_Close;
                this.checkShowSplits.Text = TranslateResources.Strings.REPORTS_ShowSplits;
                this.btnResultsCategory.ToolTip = TranslateResources.Strings.REPORTS_ResultsByCategory;
                this.btnResultsCategory.Text = TranslateResources.Strings.REPORTS_ByCategory;
                this.btnFINAPoints.Text = TranslateResources.Strings.REPORTS_FinaPoints;
                this.btnFINAPoints.ToolTip = TranslateResources.Strings.REPORTS_FinaPointsTip;

                this.btnFinaSwimmers.Text = TranslateResources.Strings.REPORTS_Finaswimmers;
                this.btnFinaSwimmers.ToolTip = TranslateResources.Strings.REPORTS_Finaswimmerstip;

                this.btnCancel.Text= TranslateResources.Strings.HEATS_Exit;
                // The timing-system results report can be used only while TimingSettings reports a
                // connection. The flag is read once, when the form loads.
                this.btnTimingResults.Enabled = Program.MeetManager.TaltaniaMeet.TimingSettings.Connected;
                this.checkFINAPoints.Text= TranslateResources.Strings.RUN_MEET_ViewPoints;
                this.btnRecords.Text= TranslateResources.Strings.TOOLBAR_Records;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs once, when the form is first shown. It restores the FINA-points checkbox and the
        /// translated captions, then fills the three picture boxes. Stored logo paths are used when
        /// MeetLogos.Enabled is set; otherwise the built-in defaults are used. An empty or null
        /// path leaves that box with its designer state, which is blank with a white background.
        /// </summary>
        private void frmReportsManager_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting Checked to a different value raises checkFINAPoints_CheckedChanged,
                // which writes the same value back to ViewFinaPoints.
                this.checkFINAPoints.Checked = Program.MeetManager.TaltaniaMeet.ViewFinaPoints;
                LoadLanguage();
                if (Program.MeetManager.TaltaniaMeet.MeetLogos.Enabled)
                {
                    if (!String.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoLeftFileName))
                    {
                        // Image.FromFile throws if a stored file no longer exists. That jumps to
                        // the catch block below.
                        this.logoLeft.Image = System.Drawing.Image.FromFile(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoLeftFileName);
                    }
                    if (!String.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoRightFileName))
                    {
                        this.logoRight.Image = System.Drawing.Image.FromFile(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoRightFileName);
                    }
                    if (!String.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoFooterFileName))
                    {

                        this.logoFooter.Image = System.Drawing.Image.FromFile(Program.MeetManager.TaltaniaMeet.MeetLogos.LogoFooterFileName);
                    }
                }
                else
                {
                    // The hidden AUX picture boxes hold the default images. logoTaltaniaAUX comes
                    // from the project resources and logoFooterAUX from the form's resources. Left
                    // and right share the same Image object.
                    this.logoLeft.Image = logoTaltaniaAUX.Image;
                    this.logoRight.Image = logoTaltaniaAUX.Image;
                    this.logoFooter.Image = logoFooterAUX.Image;
                }
            }
            catch (Exception)
            {
                // Any failure resets all three boxes to the defaults, including boxes that had
                // already loaded their stored image. The stored paths in MeetLogos are not
                // changed.
                logoLeft.Image = logoTaltaniaAUX.Image;
                logoRight.Image = logoTaltaniaAUX.Image;
                logoFooter.Image = logoFooterAUX.Image;
            }
        }

        /// <summary>
        /// Checking "Hide" disables the load button and clears both the stored path and the shown
        /// image. Unchecking only re-enables the button; the previous image is not restored, so the
        /// user has to pick a file again.
        /// </summary>
        private void checkLeft_CheckedChanged(object sender, EventArgs e)
        {
            btnLoadLogoLeft.Enabled = !checkLeft.Checked;
            if (checkLeft.Checked)
            {
                Program.MeetManager.TaltaniaMeet.MeetLogos.LogoLeftFileName = String.Empty;
                this.logoLeft.Image = null;
            }
        }

        /// <summary>
        /// Same rule as checkLeft, applied to the right header image.
        /// </summary>
        private void checkRight_CheckedChanged(object sender, EventArgs e)
        {
            btnLoadLogoRight.Enabled = !checkRight.Checked;
            if (checkRight.Checked)
            {
                Program.MeetManager.TaltaniaMeet.MeetLogos.LogoRightFileName = String.Empty;
                this.logoRight.Image = null;
            }
        }

        /// <summary>
        /// Same rule as checkLeft, applied to the footer image and LogoFooterFileName.
        /// </summary>
        private void checkFooter_CheckedChanged(object sender, EventArgs e)
        {
            btnLogoFooter.Enabled = !checkFooter.Checked;
            if (checkFooter.Checked)
            {
                Program.MeetManager.TaltaniaMeet.MeetLogos.LogoFooterFileName = String.Empty;
                this.logoFooter.Image = null;
            }
        }

        private void btnStartList_Click(object sender, EventArgs e)
        {
            // The argument list follows the entry-list call: relay-members flag, report picture
            // and a null third argument.
            Reports.csReportsManager.printStartList(checkRelays.Checked, logoTaltania, null);
        }

        private void btnResultsHeat_Click(object sender, EventArgs e)
        {
            // Heat results, all results and category results are the reports that also receive the
            // show-split-times checkbox.
            Reports.csReportsManager.printHeatsResults(checkRelays.Checked, logoTaltania, null, checkShowSplits.Checked);
        }

        private void btnResults_Click(object sender, EventArgs e)
        {
            Reports.csReportsManager.printAllResults(checkRelays.Checked, logoTaltania, null, checkShowSplits.Checked);
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            Reports.csReportsManager.printSchedule(checkRelays.Checked, logoTaltania, null);
        }

        private void btnClubEntries_Click(object sender, EventArgs e)
        {
            Reports.csReportsManager.printEntriesByClub(checkRelays.Checked, logoTaltania, null);
        }

        private void btnSummaryEntries_Click(object sender, EventArgs e)
        {
            // The summary, medal, medals-by-swimmer and FINA reports take only the relay flag and
            // the report picture.
            Reports.csReportsManager.printEntriesSummary(checkRelays.Checked, logoTaltania);
        }

        private void btnMedals_Click(object sender, EventArgs e)
        {
            Reports.csReportsManager.printMedalTable(checkRelays.Checked, logoTaltania);
        }

        private void btnMedalsBySwimmer_Click(object sender, EventArgs e)
        {
            Reports.csReportsManager.printMedalBySwimmer(checkRelays.Checked, logoTaltania);
        }

        private void btnTimingResults_Click(object sender, EventArgs e)
        {
            Reports.csReportsManager.printTimingSysResults(checkRelays.Checked, logoTaltania, null);
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnResultsCategory_Click(object sender, EventArgs e)
        {
            Reports.csReportsManager.printResultsCategory(checkRelays.Checked, logoTaltania,null,checkShowSplits.Checked);
        }

        private void btnRecords_Click(object sender, EventArgs e)
        {
            // The records report receives only the report picture; the relay-members and
            // split-times settings do not reach it.
            Reports.csReportsManager.printRecords(logoTaltania);
        }

        /// <summary>
        /// The group's custom look is drawn by the design manager on every repaint of the group, so
        /// this handler runs often and should stay light.
        /// </summary>
        private void groupReports_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupReports);
        }

        private void groupLeft_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupLeft);
        }

        private void groupRight_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupRight);
        }

        private void groupLogos_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupLogos);
        }

        /// <summary>
        /// Hides the loading screen and ignores any error from that. Dispose is outside the try, so
        /// it always runs. After this the instance cannot be shown again, and a caller needs a new
        /// frmReportsManager.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                AppActions.Common.csScreenLoadManager.Hide();
            }
            catch (Exception) { }
            this.Dispose();
        }

        /// <summary>
        /// The designer wires this handler, not btnLoadLogoLeft_Click, to the left "Update picture"
        /// button.
        /// </summary>
        private void btnLoadLogoLeft_Click_1(object sender, EventArgs e)
        {
            loadLogoLeft();
        }

        private void btnLoadLogoRight_Click(object sender, EventArgs e)
        {
            loadLogoRight();
        }

        /// <summary>
        /// The designer wires this handler, not btnLogoFooter_Click, to the footer "Update picture"
        /// button.
        /// </summary>
        private void btnLogoFooter_Click_1(object sender, EventArgs e)
        {
            loadLogoFooter();
        }

        /// <summary>
        /// Escape hides the form instead of disposing it, so the instance keeps its checkbox and
        /// image state if it is shown again. Returning true marks the key as handled. All other
        /// keys go to the base implementation. If anything throws, the key is reported as handled
        /// and dropped.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    try
                    {
                        AppActions.Common.csScreenLoadManager.Hide();
                    }
                    catch (Exception) { }
                    this.Hide();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception)
            {
                return true;
            }
        }

        private void checkFINAPoints_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written to the meet as soon as the box is toggled, not when the form
            // closes.
            Program.MeetManager.TaltaniaMeet.ViewFinaPoints = checkFINAPoints.Checked;
        }

        private void btnFINAPoints_Click(object sender, EventArgs e)
        {                                   
            Reports.csReportsManager.printFINAPoints(checkRelays.Checked,logoTaltania);
        }

        private void btnFinaSwimmers_Click(object sender, EventArgs e)
        {

                // Same call shape as the team FINA points report: the relay flag and the report
                // picture.
                Reports.csReportsManager.printFINAPointsSwimmer(checkRelays.Checked, logoTaltania);
           
        }
    }
}
