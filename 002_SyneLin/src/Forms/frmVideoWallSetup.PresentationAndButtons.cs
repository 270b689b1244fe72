/*
 * Moves the values on the presentation, time, message and record tabs of the video wall setup form
 * into a settings object, and handles the form's buttons. Each applyXSettings method reads the
 * controls into the working `videoWallSettings` object, then calls `applyGeneralSettings` with the
 * same `saveMode`. After that it either copies the values onto
 * `Program.MeetManager.TaltaniaMeet.VideoWallSettings` (save) or, when `view` is true, previews
 * them on `csResultsManager.videoWallform`. Preview buttons call with `saveMode` false; Accept and
 * Apply All call with true, set `DefaultSettingsModified`, and dispose the form. The record
 * handlers enable a country combo only while its record type is "NR".
 */
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.ViewModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using DevExpress.XtraEditors;

namespace SyneLin.Forms
{
    public partial class frmVideoWallSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the presentation colors, sizes and fonts in the working settings. When `saveMode`
        /// is true it copies them to the meet settings and ignores `view`. Otherwise, if `view` is
        /// true, it previews them on the video wall. With `saveMode` and `view` both false, only
        /// the working object and the general settings change.
        /// </summary>
        private void applyPresentationSettings(bool saveMode, bool view = true)
        {
            // Any exception stops the method and is discarded. For example, a size item that
            // `float.Parse` rejects leaves the colors already updated, but the later sizes and all
            // fonts keep their old values, and neither the general step nor the save or preview
            // runs.
            try
            {
                //SetColorValues
                videoWallSettings.PresentationLaneColor = new csVideoColor(presentationLaneColor.Color);
                // Each color is read from its color editor at the moment of the call and wrapped
                // in a new `csVideoColor`.
                videoWallSettings.PresentationSwimmerColor = new csVideoColor(presentationSwimmerColor.Color);
                videoWallSettings.PresentationTeamColor = new csVideoColor(presentationTeamColor.Color);
                videoWallSettings.PresentationRelayNameColor = new csVideoColor(presentationRelayNameColor.Color);
                videoWallSettings.PresentationRelayMembersColor = new csVideoColor(presentationRelayMembersColor.Color);
                videoWallSettings.PresentationRelayClubColor = new csVideoColor(presentationRelayClubColor.Color);

                //SetFontSizeValues
                videoWallSettings.PresentationLaneSize = presLaneSize.SelectedItem != null ? float.Parse(presLaneSize.SelectedItem.ToString()) : 250;
                // A missing selection falls back to a fixed size: 250 for the lane line above, 36
                // for this and the other lines. For example, a selected "48" becomes 48f, and no
                // selection gives 36f.
                videoWallSettings.PresentationSwimmerSize = presSwimmersSize.SelectedItem != null ? float.Parse(presSwimmersSize.SelectedItem.ToString()) : 36;
                videoWallSettings.PresentationTeamSize = presTeamSize.SelectedItem != null ? float.Parse(presTeamSize.SelectedItem.ToString()) : 36;
                videoWallSettings.PresentationRelayNameSize = presRelaySize.SelectedItem != null ? float.Parse(presRelaySize.SelectedItem.ToString()) : 36;
                videoWallSettings.PresentationRelayMembersSize = presMemberSize.SelectedItem != null ? float.Parse(presMemberSize.SelectedItem.ToString()) : 36;
                videoWallSettings.PresentationRelayClubSize = presclubnameSize.SelectedItem != null ? float.Parse(presclubnameSize.SelectedItem.ToString()) : 36;

                //SetFontValues
                videoWallSettings.PresentationLaneFont = laneFont.SelectedItem != null ? laneFont.SelectedItem.ToString() : "Tahoma";
                // An unselected font combo falls back to the name "Tahoma".
                videoWallSettings.PresentationSwimmerFont = swimmerFont.SelectedItem != null ? swimmerFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.PresentationTeamFont = teamNameFont.SelectedItem != null ? teamNameFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.PresentationRelayNameFont = relayNameFont.SelectedItem != null ? relayNameFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.PresentationRelayMembersFont = relayMembersFont.SelectedItem != null ? relayMembersFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.PresentationRelayClubFont = relayClubFont.SelectedItem != null ? relayClubFont.SelectedItem.ToString() : "Tahoma";

                // Only `saveMode` is passed, so the `view` argument of this method does not reach
                // the general settings step.
                applyGeneralSettings(saveMode);
                // Saving copies all eighteen presentation values field by field onto the meet's
                // settings object; the working object stays in place.
                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationLaneColor = videoWallSettings.PresentationLaneColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationSwimmerColor = videoWallSettings.PresentationSwimmerColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationTeamColor = videoWallSettings.PresentationTeamColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayNameColor = videoWallSettings.PresentationRelayNameColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayMembersColor = videoWallSettings.PresentationRelayMembersColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayClubColor = videoWallSettings.PresentationRelayClubColor;

                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationLaneSize = videoWallSettings.PresentationLaneSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationSwimmerSize = videoWallSettings.PresentationSwimmerSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationTeamSize = videoWallSettings.PresentationTeamSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayNameSize = videoWallSettings.PresentationRelayNameSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayMembersSize = videoWallSettings.PresentationRelayMembersSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayClubSize = videoWallSettings.PresentationRelayClubSize;


                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationLaneFont = videoWallSettings.PresentationLaneFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationSwimmerFont = videoWallSettings.PresentationSwimmerFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationTeamFont = videoWallSettings.PresentationTeamFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayNameFont = videoWallSettings.PresentationRelayNameFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayMembersFont = videoWallSettings.PresentationRelayMembersFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.PresentationRelayClubFont = videoWallSettings.PresentationRelayClubFont;

                }
                else if (view)
                {
                    // The meet settings are left untouched here. The video wall form gets the
                    // working settings and is switched to mode 5, then its screen is shown and a
                    // sample presentation is displayed.
                    csResultsManager.videoWallform.applyPresentationSettings(videoWallSettings, false);
                    csResultsManager.videoWallform.setVideoWallMode(5);
                    csResultsManager.videoWallform.setScreenVisibility(true, true);
                    csResultsManager.videoWallform.displaySamplePresentation();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Previews the countdown settings without saving them.
        /// </summary>
        private void btnCountDown_Click(object sender, EventArgs e)
        {
            applyCountDownSettings(false);
        }

        /// <summary>
        /// Same pattern as the presentation method, for the current time and its message. Without a
        /// selection, the sizes default to 72 for the time and 36 for the message, and both fonts
        /// default to "Tahoma".
        /// </summary>
        private void applyCurrentTimeSettings(bool saveMode, bool view = true)
        {
            try
            {
                videoWallSettings.TimeColor = new csVideoColor(currenttimeColor.Color);
                videoWallSettings.TimeMessageColor = new csVideoColor(timeMessageColor.Color);
                videoWallSettings.TimeSize = timeSize.SelectedItem != null ? float.Parse(timeSize.SelectedItem.ToString()) : 72;
                videoWallSettings.TimeMessageSize = timeMessageSize.SelectedItem != null ? float.Parse(timeMessageSize.SelectedItem.ToString()) : 36;
                videoWallSettings.TimeFont = timeFont.SelectedItem != null ? timeFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.TimeMessageFont = timeMessageFont.SelectedItem != null ? timeMessageFont.SelectedItem.ToString() : "Tahoma";

                applyGeneralSettings(saveMode);
                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeColor = videoWallSettings.TimeColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeMessageColor = videoWallSettings.TimeMessageColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeSize = videoWallSettings.TimeSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeMessageSize = videoWallSettings.TimeMessageSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeFont = videoWallSettings.TimeFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeMessageFont = videoWallSettings.TimeMessageFont;
                }
                else if (view)
                {
                    // The preview puts the video wall in mode 0 and passes a fixed sample text to
                    // `setTime`, so the new look can be judged without a real time message.
                    csResultsManager.videoWallform.applyCurrentTimeSettings(videoWallSettings, false);
                    csResultsManager.videoWallform.setVideoWallMode(0);
                    csResultsManager.videoWallform.setScreenVisibility(true, true);
                    csResultsManager.videoWallform.setTime("SAMPLE MESSAGE1", true, false, 0d, string.Empty);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Previews the time settings; `saveMode` false leaves the meet settings unchanged.
        /// </summary>
        private void btnTime_Click(object sender, EventArgs e)
        {
            applyCurrentTimeSettings(false);
        }

        /// <summary>
        /// Handles the single general message line: one color, one size (default 36) and one font
        /// (default "Tahoma").
        /// </summary>
        private void applyMessageSettings(bool saveMode, bool view = true)
        {
            try
            {
                videoWallSettings.GeneralMessageColor = new csVideoColor(messageColor.Color);
                videoWallSettings.GeneralMessageSize = messageSize.SelectedItem != null ? float.Parse(messageSize.SelectedItem.ToString()) : 36;
                videoWallSettings.GeneralMessageFont = messageFont.SelectedItem != null ? messageFont.SelectedItem.ToString() : "Tahoma";

                applyGeneralSettings(saveMode);
                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.GeneralMessageColor = videoWallSettings.GeneralMessageColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.GeneralMessageSize = videoWallSettings.GeneralMessageSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.GeneralMessageFont = videoWallSettings.GeneralMessageFont;
                }
                else if (view)
                {
                    // The preview uses video wall mode 2 and shows the text "SAMPLE MESSAGE".
                    csResultsManager.videoWallform.applyMessageSettings(videoWallSettings, false);
                    csResultsManager.videoWallform.setVideoWallMode(2);
                    csResultsManager.videoWallform.setScreenVisibility(true, true);
                    csResultsManager.videoWallform.setMessage("SAMPLE MESSAGE");
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Previews the message settings without saving them.
        /// </summary>
        private void btnMessage_Click(object sender, EventArgs e)
        {
            applyMessageSettings(false);
        }

        /// <summary>
        /// Saves every tab to the meet settings, logo included; with `saveMode` true, none of these
        /// calls opens a preview. Each apply method also calls `applyGeneralSettings(true)` itself,
        /// so the general settings are written several times with the same values.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            applyLogoSettings(true);
            applyCountDownSettings(true);
            applyCurrentTimeSettings(true);

            applyGeneralSettings(true);
            applyHeatSettings(true);
            applyMessageSettings(true);
            applyPresentationSettings(true);
            applyRecordSettings(true);

            // Marks the meet's video wall settings as changed from the defaults.
            Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified = true;

            // The form is disposed once everything is saved, so the working settings object is no
            // longer used.
            Dispose();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without copying the working settings to the meet. The logo handlers and
            // `openLogo` write to the meet settings at once, so their changes are not undone by
            // this button.
            Dispose();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Replaces the working object with fresh defaults and refills the controls from it.
            // The meet settings keep their values until Accept or Apply All saves them.
            videoWallSettings = csVideoDefault.loadDefaultValues();
            loadSettings();
        }

        /// <summary>
        /// Saves like Accept, but `applyLogoSettings` is not called here. The `false` view
        /// arguments have no effect, because `saveMode` is true in every call.
        /// </summary>
        private void btnApplyAll_Click(object sender, EventArgs e)
        {
            applyCountDownSettings(true, false);
            applyCurrentTimeSettings(true, false);
            applyGeneralSettings(true, false);
            applyHeatSettings(true);
            applyMessageSettings(true, false);
            applyPresentationSettings(true, false);
            applyRecordSettings(true, false);
            Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified = true;
            Dispose();
        }

        /// <summary>
        /// Lets the user pick a logo image and stores its file path on both the meet settings and
        /// the working settings.
        /// </summary>
        private void openLogo()
        {
            try
            {
                // A cancelled dialog skips loading, but `applyLogoSettings(true)` below still runs
                // and saves the current logo options.
                if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // If `Image.FromFile` throws, for example on a file that is not an image, the
                    // catch below skips the remaining steps, so neither settings object gets the
                    // path.
                    logoMeet.Image = Image.FromFile(openDialog.FileName);
                    logoMeet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.LogoMeet = openDialog.FileName;
                    videoWallSettings.LogoMeet = openDialog.FileName;
                }
                applyLogoSettings(true);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Toggling the logo check box saves the logo settings at once instead of waiting for
        /// Accept.
        /// </summary>
        private void checkLogo_CheckedChanged(object sender, EventArgs e)
        {
            applyLogoSettings(true);
        }

        private void textChars_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting `Handled` drops the key. Digits and control keys such as Backspace pass; a
            // letter like "a" is rejected.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void checkTimesizeMode_CheckedChanged(object sender, EventArgs e)
        {
            // The split and swim time size controls can be edited only while the size mode check
            // box is ticked.
            splittimesize.Enabled = checkTimesizeMode.Checked;
            swimtimesize.Enabled = checkTimesizeMode.Checked;
        }

        private void checkShowSwimmersRecords_CheckedChanged(object sender, EventArgs e)
        {
            // Writes straight into the working settings; `applyRecordSettings` reads the same
            // check box again later.
            videoWallSettings.ShowSwimmersRecords = checkShowSwimmersRecords.Checked;
        }

        /// <summary>
        /// Updates the summary flag and the enabled state of the record controls.
        /// </summary>
        private void checkSummaryRecords_CheckedChanged(object sender, EventArgs e)
        {
            videoWallSettings.ShowSummaryRecords = checkSummaryRecords.Checked;
            radioRecordSummary.Enabled = checkSummaryRecords.Checked;
            // `checkRadioGroupRecords` can enable both record type combos, so the next two lines
            // must run after it to disable them again when the box is unticked. The second combo
            // stays enabled only while the radio index is 1.
            checkRadioGroupRecords();
            comboRecType1.Enabled = checkSummaryRecords.Checked;
            comboRecType2.Enabled = checkSummaryRecords.Checked && radioRecordSummary.SelectedIndex == 1;
        }

        private void comboRecType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkCombosRecords(comboRecType1, ref comboCountry1);
        }

        /// <summary>
        /// When the record type is "NR", it fills the given country combo and enables it. Any other
        /// type clears and disables it. A null selection leaves the country combo unchanged.
        /// </summary>
        private void checkCombosRecords(ComboBoxEdit comboList, ref ComboBoxEdit comboCountry)
        {
            try
            {
                if (comboList.SelectedItem != null)
                {
                    if (comboList.SelectedItem.ToString().Equals("NR"))
                    {
                        loadCountries(ref comboCountry);
                        comboCountry.Enabled = true;
                    }
                    else
                    {
                        // Both the selected item and the edit text are cleared, so no country
                        // value stays visible or selected.
                        comboCountry.SelectedItem = string.Empty;
                        comboCountry.SelectedText = string.Empty;
                        comboCountry.Enabled = false;
                    }
                }
            }
            catch (Exception ex) { }
        }

        private void comboRecType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkCombosRecords(comboRecType2, ref comboCountry2);
        }

        private void radioRecordSummary_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkRadioGroupRecords();
        }

        /// <summary>
        /// Index 0 allows one record line: the second type and country are cleared and disabled,
        /// and the first country is enabled only for "NR". Any other index enables both type
        /// combos, and the second country follows its own "NR" check.
        /// </summary>
        private void checkRadioGroupRecords()
        {
            try
            {
                if (radioRecordSummary.SelectedIndex == 0)
                {
                    // The text is cleared before the item is set to null, so the editor shows
                    // empty and `applyRecordSettings` later reads an empty string for the second
                    // line.
                    comboRecType2.SelectedText = string.Empty;
                    comboCountry2.SelectedText = string.Empty;
                    comboRecType2.SelectedItem = null;
                    comboCountry2.SelectedItem = null;
                    comboRecType2.Enabled = false;
                    comboCountry2.Enabled = false;
                    comboRecType1.Enabled = true;
                    comboCountry1.Enabled = comboRecType1.SelectedItem != null && comboRecType1.SelectedItem.ToString().Equals("NR");
                }
                else
                {
                    comboRecType2.Enabled = true;
                    comboRecType1.Enabled = true;
                    comboCountry2.Enabled = comboRecType2.SelectedItem != null && comboRecType2.SelectedItem.ToString().Equals("NR");
                }

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Stores the record flags and the two record lines with their countries; a missing
        /// selection becomes an empty string.
        /// </summary>
        private void applyRecordSettings(bool saveMode, bool view = true)
        {
            try
            {
                videoWallSettings.ShowSwimmersRecords = checkShowSwimmersRecords.Checked;
                videoWallSettings.ShowSummaryRecords = checkSummaryRecords.Checked;
                videoWallSettings.FirstRecordLine = comboRecType1.SelectedItem == null ? string.Empty : comboRecType1.SelectedItem.ToString();
                videoWallSettings.SecondRecordLine = comboRecType2.SelectedItem == null ? string.Empty : comboRecType2.SelectedItem.ToString();
                videoWallSettings.FirstRecordLineCountry = comboCountry1.SelectedItem == null ? string.Empty : comboCountry1.SelectedItem.ToString();
                videoWallSettings.SecondRecordLineCountry = comboCountry2.SelectedItem == null ? string.Empty : comboCountry2.SelectedItem.ToString();
                applyGeneralSettings(saveMode);
                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowSwimmersRecords = videoWallSettings.ShowSwimmersRecords;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowSummaryRecords = videoWallSettings.ShowSummaryRecords;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.FirstRecordLine = videoWallSettings.FirstRecordLine;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.SecondRecordLine = videoWallSettings.SecondRecordLine;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.FirstRecordLineCountry = videoWallSettings.FirstRecordLineCountry;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.SecondRecordLineCountry = videoWallSettings.SecondRecordLineCountry;
                }
                else if (view)
                {
                    // The preview uses the current heat settings path with the working object,
                    // then mode 4 and a sample heat.
                    csResultsManager.videoWallform.applyCurrentHeatSettings(videoWallSettings, false);
                    csResultsManager.videoWallform.setVideoWallMode(4);
                    csResultsManager.videoWallform.setScreenVisibility(true, true);
                    csResultsManager.videoWallform.loadSampleHeat();
                }

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Previews the record settings without saving them.
        /// </summary>
        private void btnApplyRecords_Click(object sender, EventArgs e)
        {
            applyRecordSettings(false);
        }

        private void groupMainVW_Paint(object sender, PaintEventArgs e)
        {
            // Drawing of the main group is delegated to the shared design manager.
            csDesignManager.applyGroupAppearance(e, groupMainVW);
        }

        private void groupLogo_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            openLogo();
        }

        /// <summary>
        /// Escape hides the form instead of disposing it, and returning true consumes the key.
        /// Every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    Hide();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs, the key is reported as handled, so it goes no further.
                return true;
            }

        }

        private void btnSaveWidth_Click(object sender, EventArgs e)
        {
            // Column widths are saved by the video wall manager, not taken from this form's
            // settings.
            csVideoWallManager.saveColWidthValues();
        }

        private void btnExportSettings_Click(object sender, EventArgs e)
        {
            // Exports the working settings, including changes not yet accepted.
            csVideoWallManager.exportSettings(exportDialog, videoWallSettings);
        }

        private void btnImportSettings_Click(object sender, EventArgs e)
        {
            // Only after a successful import does the form reload its controls. The video wall
            // then gets the meet's settings, not the working object.
            if (csVideoWallManager.importSettings(importDialog))
            {
                loadForm();
                csVideoWallManager.applyAllSettings(Program.MeetManager.TaltaniaMeet.VideoWallSettings);
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; the base class is
            // always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
