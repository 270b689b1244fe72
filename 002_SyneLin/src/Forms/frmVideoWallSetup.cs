/*
 * A setup form for the video-wall display. It shows colours, text sizes, fonts, logo and
 * record-summary options in editors grouped by screen section. A caller constructs it and then
 * calls loadForm, which fills the private working settings object from the meet's video-wall
 * settings and prepares the combo lists. loadSettings then copies every setting into its editor,
 * and applyDesign styles the buttons. Each step catches and discards its own exceptions, so a
 * failure part-way leaves the remaining controls at their designer values without any message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using SyneLin.DataModel;
using SyneLin.AppActions.Common;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace SyneLin.Forms
{
    public partial class frmVideoWallSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelBackColor;
        private DevExpress.XtraEditors.LabelControl labelChronoColor;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.ColorEdit chronoColor;
        private DevExpress.XtraEditors.ColorEdit mainBackColor;
        private DevExpress.XtraEditors.LabelControl labelTitleSize;
        private DevExpress.XtraEditors.ComboBoxEdit meetNameSize;
        private DevExpress.XtraEditors.LabelControl labelChronoSize;
        private DevExpress.XtraEditors.ComboBoxEdit chronoSize;
        private DevExpress.XtraEditors.ColorEdit meetNameColor;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.GroupControl groupHeatResults;
        private DevExpress.XtraEditors.LabelControl labelSwimmersFont;
        private DevExpress.XtraEditors.ComboBoxEdit gridRowsSize;
        private DevExpress.XtraEditors.LabelControl labelHeatSize;
        private DevExpress.XtraEditors.ComboBoxEdit currentHeatSize;
        private DevExpress.XtraEditors.ColorEdit gridRowsColor;
        private DevExpress.XtraEditors.LabelControl labelRowsColor;
        private DevExpress.XtraEditors.ColorEdit currentHeatColor;
        private DevExpress.XtraEditors.ColorEdit gridBackColor;
        private DevExpress.XtraEditors.LabelControl labelCurrentHeat;
        private DevExpress.XtraEditors.LabelControl labelGridBackColor;
        private DevExpress.XtraEditors.GroupControl groupPresentation;
        private DevExpress.XtraEditors.ColorEdit presentationRelayClubColor;
        private DevExpress.XtraEditors.LabelControl labelClub;
        private DevExpress.XtraEditors.ColorEdit presentationRelayMembersColor;
        private DevExpress.XtraEditors.ColorEdit presentationRelayNameColor;
        private DevExpress.XtraEditors.LabelControl labelMembers;
        private DevExpress.XtraEditors.LabelControl labelRelayName;
        private DevExpress.XtraEditors.LabelControl labelswimmerssize;
        private DevExpress.XtraEditors.ComboBoxEdit presSwimmersSize;
        private DevExpress.XtraEditors.LabelControl labelLanesize;
        private DevExpress.XtraEditors.ComboBoxEdit presLaneSize;
        private DevExpress.XtraEditors.ColorEdit presentationTeamColor;
        private DevExpress.XtraEditors.LabelControl labelTeam;
        private DevExpress.XtraEditors.ColorEdit presentationSwimmerColor;
        private DevExpress.XtraEditors.ColorEdit presentationLaneColor;
        private DevExpress.XtraEditors.LabelControl labelSwimmer;
        private DevExpress.XtraEditors.LabelControl labelLane;
        private DevExpress.XtraEditors.SimpleButton btnMain;
        private DevExpress.XtraEditors.SimpleButton btnHeat;
        private DevExpress.XtraEditors.SimpleButton btnPresentation;
        private DevExpress.XtraEditors.LabelControl labelclubnamesize;
        private DevExpress.XtraEditors.ComboBoxEdit presclubnameSize;
        private DevExpress.XtraEditors.LabelControl labelrelaymemberszie;
        private DevExpress.XtraEditors.ComboBoxEdit presMemberSize;
        private DevExpress.XtraEditors.LabelControl labelrelaysize;
        private DevExpress.XtraEditors.ComboBoxEdit presRelaySize;
        private DevExpress.XtraEditors.LabelControl labelteamsize;
        private DevExpress.XtraEditors.ComboBoxEdit presTeamSize;
        private DevExpress.XtraEditors.GroupControl groupTime;
        private DevExpress.XtraEditors.SimpleButton btnTime;
        private DevExpress.XtraEditors.LabelControl labeltimemessagefont;
        private DevExpress.XtraEditors.ComboBoxEdit timeMessageSize;
        private DevExpress.XtraEditors.LabelControl labeltimefont;
        private DevExpress.XtraEditors.ComboBoxEdit timeSize;
        private DevExpress.XtraEditors.ColorEdit timeMessageColor;
        private DevExpress.XtraEditors.ColorEdit currenttimeColor;
        private DevExpress.XtraEditors.LabelControl labelmessagecolor;
        private DevExpress.XtraEditors.LabelControl labelcurrenttime;
        private DevExpress.XtraEditors.GroupControl groupCountdown;
        private DevExpress.XtraEditors.LabelControl labelmessage2size;
        private DevExpress.XtraEditors.ComboBoxEdit countdownMessage2Size;
        private DevExpress.XtraEditors.LabelControl labelmessage1size;
        private DevExpress.XtraEditors.ColorEdit countdownmessage2color;
        private DevExpress.XtraEditors.SimpleButton btnCountDown;
        private DevExpress.XtraEditors.LabelControl labelcountfont;
        private DevExpress.XtraEditors.ComboBoxEdit countdownmessage1Size;
        private DevExpress.XtraEditors.LabelControl labelmessage2;
        private DevExpress.XtraEditors.ComboBoxEdit countdownSize;
        private DevExpress.XtraEditors.ColorEdit countdownmessage1color;
        private DevExpress.XtraEditors.ColorEdit countdownColor;
        private DevExpress.XtraEditors.LabelControl labelmessage1;
        private DevExpress.XtraEditors.LabelControl labelcountdown;
        private DevExpress.XtraEditors.GroupControl groupMessage;
        private DevExpress.XtraEditors.SimpleButton btnMessage;
        private DevExpress.XtraEditors.LabelControl labelMainMessageFont;
        private DevExpress.XtraEditors.ComboBoxEdit messageSize;
        private DevExpress.XtraEditors.ColorEdit messageColor;
        private DevExpress.XtraEditors.LabelControl labelMainMessageColor;
        private DevExpress.XtraEditors.FontEdit laneFont;
        private DevExpress.XtraEditors.FontEdit meetFont;
        private DevExpress.XtraEditors.FontEdit chronoFont;
        private DevExpress.XtraEditors.FontEdit gridrowsFont;
        private DevExpress.XtraEditors.FontEdit currentHeatFont;
        private DevExpress.XtraEditors.FontEdit relayClubFont;
        private DevExpress.XtraEditors.FontEdit relayMembersFont;
        private DevExpress.XtraEditors.FontEdit relayNameFont;
        private DevExpress.XtraEditors.FontEdit teamNameFont;
        private DevExpress.XtraEditors.FontEdit swimmerFont;
        private DevExpress.XtraEditors.FontEdit timeMessageFont;
        private DevExpress.XtraEditors.FontEdit timeFont;
        private DevExpress.XtraEditors.FontEdit countdownMessage2Font;
        private DevExpress.XtraEditors.FontEdit countdownMessage1Font;
        private DevExpress.XtraEditors.FontEdit countDownFont;
        private DevExpress.XtraEditors.FontEdit messageFont;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.GroupControl groupLogo;
        private System.Windows.Forms.PictureBox logoMeet;
        private DevExpress.XtraEditors.CheckEdit checkLogo;
        /// <summary>
        /// File picker used for choosing the meet logo image shown in logoMeet.
        /// </summary>
        private DevExpress.XtraEditors.XtraOpenFileDialog openDialog;
        private System.Windows.Forms.PictureBox logoTaltaniaAUX;
        private DevExpress.XtraEditors.CheckEdit checkShowNames;
        private DevExpress.XtraEditors.LabelControl labelChar;
        /// <summary>
        /// Holds SwimmersChars as text. The value is shown here as a string, so any numeric check
        /// on it happens outside loadSettings.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textChars;
        private DevExpress.XtraEditors.CheckEdit checkHeader;
        private DevExpress.XtraEditors.LabelControl labelSplitTime;
        private DevExpress.XtraEditors.ComboBoxEdit swimtimesize;
        private DevExpress.XtraEditors.ComboBoxEdit splittimesize;
        private DevExpress.XtraEditors.LabelControl labeltotaltimesize;
        /// <summary>
        /// Its checked state mirrors TimeSizeMode and decides whether splittimesize and
        /// swimtimesize can be edited.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkTimesizeMode;
        private DevExpress.XtraEditors.GroupControl groupRecords;
        private DevExpress.XtraEditors.SimpleButton btnApplyRecords;
        private DevExpress.XtraEditors.LabelControl labelSecondRecord;
        private DevExpress.XtraEditors.LabelControl labelFirstRecord;
        private DevExpress.XtraEditors.CheckEdit checkShowSwimmersRecords;
        private DevExpress.XtraEditors.CheckEdit checkSummaryRecords;
        /// <summary>
        /// Index 0 is selected when only one record line is configured, and index 1 when
        /// SecondRecordLine is non-empty (see loadSettings).
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioRecordSummary;
        private DevExpress.XtraEditors.ComboBoxEdit comboCountry2;
        private DevExpress.XtraEditors.ComboBoxEdit comboCountry1;
        private DevExpress.XtraEditors.ComboBoxEdit comboRecType2;
        private DevExpress.XtraEditors.ComboBoxEdit comboRecType1;
        private DevExpress.XtraEditors.GroupControl groupMainVW;
        private DevExpress.XtraEditors.GroupControl labelPresentation;
        private DevExpress.XtraEditors.GroupControl labelGroupCountdown;
        private DevExpress.XtraEditors.GroupControl labelTime;
        private DevExpress.XtraEditors.GroupControl labelMain;
        private DevExpress.XtraEditors.GroupControl labelRecords;
        private DevExpress.XtraEditors.GroupControl labelMessage;
        private DevExpress.XtraEditors.GroupControl labelHeatResults;
        private DevExpress.XtraEditors.SimpleButton btnLogo;
        private DevExpress.XtraTab.XtraTabControl tabSetup;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabHeats;
        private DevExpress.XtraTab.XtraTabPage tabCustom;
        private DevExpress.XtraTab.XtraTabPage tabPresentation;
        private DevExpress.XtraEditors.SimpleButton btnSaveWidth;
        private DevExpress.XtraEditors.SimpleButton btnImportSettings;
        private DevExpress.XtraEditors.SimpleButton btnExportSettings;
        /// <summary>
        /// Save and open dialogs paired with btnExportSettings and btnImportSettings. The two
        /// buttons share one styling flag pair in applyDesign.
        /// </summary>
        private DevExpress.XtraEditors.XtraSaveFileDialog exportDialog;
        private DevExpress.XtraEditors.XtraOpenFileDialog importDialog;
        /// <summary>
        /// Working copy of the settings that all editors are filled from. It starts as a fresh
        /// default-constructed object, and loadForm replaces it before any value is read. Until
        /// loadForm runs it is unrelated to the meet's stored settings.
        /// </summary>
        private DataModel.csVideoWallSettings videoWallSettings = new SyneLin.DataModel.csVideoWallSettings();
        /// <summary>
        /// Only builds the controls. The editors keep their designer values until loadForm is
        /// called, so callers must call loadForm before showing the form.
        /// </summary>
        public frmVideoWallSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads settings and fills the form in a fixed order: language, size lists, record-type
        /// lists, then values, then button styling. Any exception is swallowed, so a failure in the
        /// source-selection step skips every later step and leaves the form at designer defaults.
        /// </summary>
        public void loadForm()
        {
            try
            {
                // When the meet's settings were never marked as modified, the form starts from the
                // values produced by csVideoDefault.loadDefaultValues. In that case any stored
                // values on the meet are ignored for display. Otherwise the editors are filled
                // from the object returned by Clone on the meet's settings.
                if (!Program.MeetManager.TaltaniaMeet.VideoWallSettings.DefaultSettingsModified)
                {
                    videoWallSettings = SyneLin.DataModel.csVideoDefault.loadDefaultValues();
                }
                else
                {
                    // Clone returns object, so the cast is needed. An unexpected type here throws
                    // InvalidCastException, which the outer catch absorbs; videoWallSettings then
                    // stays at its previous value.
                    videoWallSettings = (DataModel.csVideoWallSettings)Program.MeetManager.TaltaniaMeet.VideoWallSettings.Clone();
                }

                loadLanguage();
                // The size lists are filled before loadSettings writes the stored sizes into the
                // combos' Text.
                loadCombosSize();
                // Both record-type combos are filled before loadSettings sets their SelectedItem.
                // Otherwise there would be no list entries to select the stored record type from.
                // The field is passed by ref, so the helper works on the form's own control
                // reference.
                loadRecordsType(ref comboRecType1);
                loadRecordsType(ref comboRecType2);
                // loadSettings has its own catch, so applyDesign below still runs even if filling
                // values fails.
                loadSettings();

                // Styling runs last, after every value is in place.
                applyDesign();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies hover styling through csDesignManager. The buttons fall into three groups by the
        /// flag pair passed. The section buttons and btnDefault use (true, false); exit, accept and
        /// logo use (false, false); export and import use (false, true). A new button should join
        /// the group it belongs with, and an exception stops styling of every button after the
        /// failing one.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnMain, true, false);
                csDesignManager.applyButtonsHovered(btnHeat, true, false);
                csDesignManager.applyButtonsHovered(btnSaveWidth, true, false);
                csDesignManager.applyButtonsHovered(btnApplyRecords, true, false);
                csDesignManager.applyButtonsHovered(btnTime, true, false);
                csDesignManager.applyButtonsHovered(btnCountDown, true, false);
                csDesignManager.applyButtonsHovered(btnMessage, true, false);
                csDesignManager.applyButtonsHovered(btnPresentation, true, false);
                csDesignManager.applyButtonsHovered(btnDefault, true, false);
                csDesignManager.applyButtonsHovered(btnExit, false, false);
                csDesignManager.applyButtonsHovered(btnAccept, false, false);
                csDesignManager.applyButtonsHovered(btnLogo, false, false);
                csDesignManager.applyButtonsHovered(btnExportSettings, false, true);
                csDesignManager.applyButtonsHovered(btnImportSettings, false, true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies every field of videoWallSettings into its editor. Colours go through
        /// csVideoDefault.getColor, while sizes and fonts are written as text. The record-summary
        /// controls are enabled or disabled to match the stored choices. One catch wraps the whole
        /// body, so an exception at any line leaves every later editor unfilled.
        /// </summary>
        private void loadSettings()
        {
            try
            {
                // Stored colours are not assigned directly: csVideoDefault.getColor turns each
                // stored value into the Color the ColorEdit needs.
                mainBackColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.MainBackColor);
                gridBackColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.GridBackColor);

                chronoColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.ChronoColor);
                meetNameColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.MeetNameColor);
                currentHeatColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.CurrentHeatColor);
                gridRowsColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.GridrowsColor);

                countdownColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.CountDownColor);
                currenttimeColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.TimeColor);
                countdownmessage1color.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.CountDownMessageColor1);
                countdownmessage2color.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.CountDownMessageColor2);
                timeMessageColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.TimeMessageColor);
                messageColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.GeneralMessageColor);

                presentationLaneColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.PresentationLaneColor);
                presentationSwimmerColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.PresentationSwimmerColor);
                presentationTeamColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.PresentationTeamColor);
                presentationRelayNameColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.PresentationRelayNameColor);
                presentationRelayMembersColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.PresentationRelayMembersColor);
                presentationRelayClubColor.Color = SyneLin.DataModel.csVideoDefault.getColor(videoWallSettings.PresentationRelayClubColor);

                // Sizes are written as the editor's Text rather than chosen by index, so the
                // stored number is displayed as its string form, for example a size of 24 shows as
                // "24".
                meetNameSize.Text = videoWallSettings.MeetNameSize.ToString();
                chronoSize.Text = videoWallSettings.ChronoSize.ToString();
                currentHeatSize.Text = videoWallSettings.CurrentHeatSize.ToString();
                gridRowsSize.Text = videoWallSettings.GridRowsSize.ToString();

                countdownSize.Text = videoWallSettings.CountDownSize.ToString();
                timeSize.Text = videoWallSettings.TimeSize.ToString();
                messageSize.Text = videoWallSettings.GeneralMessageSize.ToString();
                timeMessageSize.Text = videoWallSettings.TimeMessageSize.ToString();
                countdownmessage1Size.Text = videoWallSettings.CountDownMessageSize1.ToString();
                countdownMessage2Size.Text = videoWallSettings.CountDownMessageSize2.ToString();

                presLaneSize.Text = videoWallSettings.PresentationLaneSize.ToString();
                presSwimmersSize.Text = videoWallSettings.PresentationSwimmerSize.ToString();
                presTeamSize.Text = videoWallSettings.PresentationTeamSize.ToString();
                presRelaySize.Text = videoWallSettings.PresentationRelayNameSize.ToString();
                presMemberSize.Text = videoWallSettings.PresentationRelayMembersSize.ToString();
                presclubnameSize.Text = videoWallSettings.PresentationRelayClubSize.ToString();

                // Fonts are likewise set through Text from the stored value's ToString, so the
                // FontEdit shows the font by its text name.
                meetFont.Text = videoWallSettings.MeetNameFont.ToString();
                chronoFont.Text = videoWallSettings.ChronoFont.ToString();
                currentHeatFont.Text = videoWallSettings.CurrentHeatFont.ToString();
                gridrowsFont.Text = videoWallSettings.GridRowsFont.ToString();

                countDownFont.Text = videoWallSettings.CountDownFont.ToString();
                timeFont.Text = videoWallSettings.TimeFont.ToString();
                messageFont.Text = videoWallSettings.GeneralMessageFont.ToString();
                timeMessageFont.Text = videoWallSettings.TimeMessageFont.ToString();
                countdownMessage1Font.Text = videoWallSettings.CountDownMessageFont1.ToString();
                countdownMessage2Font.Text = videoWallSettings.CountDownMessageFont2.ToString();

                laneFont.Text = videoWallSettings.PresentationLaneFont.ToString();
                swimmerFont.Text = videoWallSettings.PresentationSwimmerFont.ToString();
                teamNameFont.Text = videoWallSettings.PresentationTeamFont.ToString();
                relayNameFont.Text = videoWallSettings.PresentationRelayNameFont.ToString();
                relayMembersFont.Text = videoWallSettings.PresentationRelayMembersFont.ToString();
                relayClubFont.Text = videoWallSettings.PresentationRelayClubFont.ToString();

                // textChars receives SwimmersChars as a string.
                checkShowNames.Checked = videoWallSettings.ShowSwimmersNames;
                checkLogo.Checked = videoWallSettings.ShowLogo;
                textChars.Text = videoWallSettings.SwimmersChars.ToString();
                checkHeader.Checked = videoWallSettings.ShowHeader;

                // The logo is loaded only when a path is stored. Null or empty skips loading and
                // leaves the picture box as it was.
                if (!string.IsNullOrEmpty(videoWallSettings.LogoMeet))
                {
                    // A separate try keeps a missing or unreadable logo file from aborting the
                    // rest of loadSettings. Image.FromFile throws for a missing file or an
                    // unsupported format, and the picture box then stays empty. Image.FromFile
                    // also keeps the file open while the image is alive.
                    try
                    {
                        logoMeet.Image = System.Drawing.Image.FromFile(videoWallSettings.LogoMeet);
                        // Stretching is applied only after a successful load, so the logo fills
                        // the picture box regardless of its own dimensions.
                        logoMeet.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    catch (System.Exception)
                    {
                    }
                }

                // The check box and both time-size combos follow TimeSizeMode together. When it is
                // off, the combos are disabled.
                checkTimesizeMode.Checked = videoWallSettings.TimeSizeMode;
                splittimesize.Enabled = videoWallSettings.TimeSizeMode;
                swimtimesize.Enabled = videoWallSettings.TimeSizeMode;
                // With TimeSizeMode off, both swimmer time sizes are overwritten with 24 in the
                // working settings, not just in the editors. For example, a stored TimeSwimmerSize
                // of 30 with the mode off shows as a disabled "24", and the working object now
                // holds 24.
                if (!videoWallSettings.TimeSizeMode)
                {
                    videoWallSettings.TimeSwimmerSize = 24;
                    videoWallSettings.SplitSwimmerSize = 24;
                }
                // Written after the override above, so the combos show the forced value when the
                // mode is off.
                splittimesize.Text = videoWallSettings.SplitSwimmerSize.ToString();
                swimtimesize.Text = videoWallSettings.TimeSwimmerSize.ToString();

                checkShowSwimmersRecords.Checked = videoWallSettings.ShowSwimmersRecords;
                checkSummaryRecords.Checked = videoWallSettings.ShowSummaryRecords;

                // The summary controls only become active when ShowSummaryRecords is set. In that
                // case the radio group and the first record-type combo are enabled, while the
                // country combos start disabled and are re-enabled only for "NR".
                if (videoWallSettings.ShowSummaryRecords)
                {
                    radioRecordSummary.Enabled = true;
                    comboCountry1.Enabled = false;
                    comboCountry2.Enabled = false;

                    // FirstRecordLine is assumed non-null here. A null value makes the Equals call
                    // below throw, and the outer catch then leaves the second-line controls
                    // untouched.
                    comboRecType1.SelectedItem = videoWallSettings.FirstRecordLine;
                    comboRecType1.Enabled = true;
                    // Only the "NR" record type uses a country, so comboCountry1 is enabled and
                    // its country selected only in that case. For example, FirstRecordLine "NR"
                    // with country X enables comboCountry1 and selects X.
                    if (videoWallSettings.FirstRecordLine.Equals("NR"))
                    {
                        comboCountry1.Enabled = true;
                        comboCountry1.SelectedItem = videoWallSettings.FirstRecordLineCountry;
                    }

                    // A non-empty SecondRecordLine means two summary lines. The second combo is
                    // enabled, its type selected, and the radio group set to index 1, with the
                    // same "NR" country rule as the first line.
                    if (!string.IsNullOrEmpty(videoWallSettings.SecondRecordLine))
                    {
                        comboRecType2.Enabled = true;
                        comboRecType2.SelectedItem = videoWallSettings.SecondRecordLine;
                        radioRecordSummary.SelectedIndex = 1;
                        if (videoWallSettings.SecondRecordLine.Equals("NR"))
                        {
                            comboCountry2.Enabled = true;
                            comboCountry2.SelectedItem = videoWallSettings.SecondRecordLineCountry;
                        }
                    }
                    else
                    {
                        // No second line (null or empty) means a single summary line. The radio
                        // group goes to index 0 and comboRecType2 is disabled; its selection is
                        // not changed.
                        radioRecordSummary.SelectedIndex = 0;
                        comboRecType2.Enabled = false;
                    }
                }
                else
                {
                    // With summaries off, every record-summary editor is disabled and none of the
                    // stored record lines or countries are selected.
                    radioRecordSummary.Enabled = false;
                    comboCountry1.Enabled = false;
                    comboCountry2.Enabled = false;
                    comboRecType1.Enabled = false;
                    comboRecType2.Enabled = false;
                }
            }
            catch (Exception) { }
        }
    }
}
