/*
 * Fills the video-wall setup form's captions and combo boxes, and turns its controls into
 * video-wall settings that are either previewed or saved. Each apply method first copies control
 * values into the form's videoWallSettings object, using fixed defaults when a combo has no
 * selection. With saveMode true it then copies those fields into
 * Program.MeetManager.TaltaniaMeet.VideoWallSettings; with saveMode false it pushes them to
 * ViewModel.csResultsManager.videoWallform and switches that form to a sample screen. The
 * countdown and heat methods call applyGeneralSettings after reading their own controls, so the
 * general and logo settings go along with every apply. The loading and apply methods each wrap
 * their body in a try with an empty catch, so a failure silently ends that method at the failing
 * step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace SyneLin.Forms
{
    public partial class frmVideoWallSetup: DevExpress.XtraEditors.XtraForm
    {




        /// <summary>
        /// Sets every caption, tooltip, tab title and radio item text from
        /// TranslateResources.Strings. The assignments run in order, so if one throws, every
        /// assignment after it is skipped and those controls keep the text they already had. This
        /// happens, for example, if tabSetup has fewer than four pages or radioRecordSummary has
        /// fewer than two items.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
             //general
             this.Text = TranslateResources.Strings.APPLICATION_TaltaniaMeet;
             this.groupMainVW.Text=TranslateResources.Strings.VIDEO_WALL_VideoWallSettings;
             this.labelMain.Text=TranslateResources.Strings.VIDEO_WALL_MainSettings;
             this.labelBackColor.Text=TranslateResources.Strings.VIDEO_WALL_BackColor;
             this.labelChronoColor.Text=TranslateResources.Strings.VIDEO_WALL_Chronocolor;
             this.labelTitle.Text=TranslateResources.Strings.VIDEO_WALL_Meettitle;
             this.labelChronoSize.Text=TranslateResources.Strings.VIDEO_WALL_Chronofont;
             this.labelTitleSize.Text=TranslateResources.Strings.VIDEO_WALL_MeetNameFont;
             this.btnMain.ToolTip = TranslateResources.Strings.VIDEO_WALL_ApplyChanges;
             this.btnAccept.Text = TranslateResources.Strings.VIDEO_WALL_Accept;
             this.btnExit.Text = TranslateResources.Strings.VIDEO_WALL_ExitChanges;
             this.btnDefault.Text=TranslateResources.Strings.VIDEO_WALL_DefaultChanges;
             this.btnAccept.ToolTip = TranslateResources.Strings.VIDEO_WALL_Acceptchangestip;
             this.btnExit.ToolTip = TranslateResources.Strings.VIDEO_WALL_Exitchangestip;
             this.btnDefault.ToolTip = TranslateResources.Strings.VIDEO_WALL_Defaultchangestip;
           
             //countdown
             this.labelGroupCountdown.Text = TranslateResources.Strings.VIDEO_WALL_Countdownsettings;
             this.labelcountdown.Text = TranslateResources.Strings.VIDEO_WALL_Countdowncolor;
             this.labelmessage1.Text = TranslateResources.Strings.VIDEO_WALL_Countdownmsg1;
             this.labelmessage2.Text = TranslateResources.Strings.VIDEO_WALL_Countdownmsg2;
             this.labelcountfont.Text = TranslateResources.Strings.VIDEO_WALL_Countdownfont;
             this.labelmessage1size.Text = TranslateResources.Strings.VIDEO_WALL_Countdownmsg1font;
             this.labelmessage2size.Text = TranslateResources.Strings.VIDEO_WALL_Countdownmsg2font;
             this.btnCountDown.ToolTip = TranslateResources.Strings.VIDEO_WALL_ApplyChanges;

             //current time
             this.labelTime.Text = TranslateResources.Strings.VIDEO_WALL_CurrentTimeSettings;
             this.labelcurrenttime.Text = TranslateResources.Strings.VIDEO_WALL_CurrentTime;
             this.labelmessagecolor.Text = TranslateResources.Strings.VIDEO_WALL_Timemessagecolor;
             this.labeltimefont.Text = TranslateResources.Strings.VIDEO_WALL_Currenttimefont;
             this.labeltimemessagefont.Text = TranslateResources.Strings.VIDEO_WALL_Timemessagefon;
             this.btnTime.ToolTip = TranslateResources.Strings.VIDEO_WALL_ApplyChanges;
           
            //custom messages
             this.labelMessage.Text = TranslateResources.Strings.VIDEO_WALL_GeneralMessageSettings;
             this.labelMainMessageColor.Text = TranslateResources.Strings.VIDEO_WALL_Messagecolor;
             this.labelMainMessageFont.Text = TranslateResources.Strings.VIDEO_WALL_Messagefont;
             this.btnMessage.ToolTip = TranslateResources.Strings.VIDEO_WALL_ApplyChanges;
             this.groupLogo.Text = TranslateResources.Strings.VIDEO_WALL_MeetLogo;
             this.btnLogo.ToolTip = TranslateResources.Strings.VIDEO_WALL_LoadLogo;

             //heats
             this.labelHeatResults.Text = TranslateResources.Strings.VIDEO_WALL_Heatgrid;
             this.labelLane.Text = TranslateResources.Strings.VIDEO_WALL_Lanecolor;
             this.labelSwimmer.Text = TranslateResources.Strings.VIDEO_WALL_Swimmernamecolor;
             this.labelTeam.Text = TranslateResources.Strings.VIDEO_WALL_Teamnamecolor;
             this.labelRelayName.Text = TranslateResources.Strings.VIDEO_WALL_Relaynamecolor;
             this.labelMembers.Text = TranslateResources.Strings.VIDEO_WALL_Relaymemberscolor;
             this.labelClub.Text = TranslateResources.Strings.VIDEO_WALL_Relayclubcolor;
             this.labelLanesize.Text = TranslateResources.Strings.VIDEO_WALL_Lanesfont;
             this.labelswimmerssize.Text = TranslateResources.Strings.VIDEO_WALL_Swimmerfont;
             this.labelteamsize.Text = TranslateResources.Strings.VIDEO_WALL_Teamnamefont;
             this.labelrelaysize.Text = TranslateResources.Strings.VIDEO_WALL_Relaynamefont;
             this.labelrelaymemberszie.Text = TranslateResources.Strings.VIDEO_WALL_Relaymemberssize;
             this.labelclubnamesize.Text = TranslateResources.Strings.VIDEO_WALL_Relayclubfont;
             this.btnHeat.ToolTip = TranslateResources.Strings.VIDEO_WALL_ApplyChanges;

             //presentation
             this.labelPresentation.Text = TranslateResources.Strings.VIDEO_WALL_HeatPresentationSettings;
             this.labelGridBackColor.Text = TranslateResources.Strings.VIDEO_WALL_Gridbackcolor;
             this.labelCurrentHeat.Text = TranslateResources.Strings.VIDEO_WALL_Heatcolor;
             this.labelRowsColor.Text = TranslateResources.Strings.VIDEO_WALL_Swimmersplits;
             this.labelHeatSize.Text = TranslateResources.Strings.VIDEO_WALL_HeatEventfont;
             this.labelSwimmersFont.Text = TranslateResources.Strings.VIDEO_WALL_Swimmerssplitsfont;
             this.btnPresentation.ToolTip = TranslateResources.Strings.VIDEO_WALL_ApplyChanges;
             this.btnLogo.Text = TranslateResources.Strings.EDIT_SWIMMER_UpdatePic;

             //swimmers type
             this.checkLogo.Text=TranslateResources.Strings.VIDEO_WALL_ShowMeetLogo;
             this.checkShowNames.Text=TranslateResources.Strings.VIDEO_WALL_ShowSwimmersNames;
             this.labelChar.Text = TranslateResources.Strings.VIDEO_WALL_CharsInNames;
             this.checkHeader.Text = TranslateResources.Strings.VIDEO_WALL_ShowHeader;
             this.labelSplitTime.Text = TranslateResources.Strings.VIDEO_WALL_SplitTimeSize;
             this.labeltotaltimesize.Text = TranslateResources.Strings.VIDEO_WALL_TotalTimeSize;
             this.checkTimesizeMode.Text = TranslateResources.Strings.VIDEO_WALL_ActivateLabelMode;

            //records
             this.labelRecords.Text = TranslateResources.Strings.VIDEO_WALL_RecordsSettings;
             this.checkShowSwimmersRecords.Text = TranslateResources.Strings.VIDEO_WALL_ShowRecords1;
             this.checkSummaryRecords.Text = TranslateResources.Strings.VIDEO_WALL_ShowRecords2;
             // Items 0 and 1 of radioRecordSummary get a translated Tag here and a translated
             // Description further down. Both indexes require the radio group to have at least two
             // items.
             this.radioRecordSummary.Properties.Items[0].Tag = TranslateResources.Strings.VIDEO_WALL_ShowLine1;
             this.radioRecordSummary.Properties.Items[1].Tag = TranslateResources.Strings.VIDEO_WALL_ShowLine2;
             this.labelFirstRecord.Text = TranslateResources.Strings.VIDEO_WALL_Recordtype1;
             this.labelSecondRecord.Text = TranslateResources.Strings.VIDEO_WALL_Recordtype2;
              

            // tabs
             this.btnMain.Text = TranslateResources.Strings.VIDEO_WALL_Apply;
             this.btnHeat.Text = TranslateResources.Strings.VIDEO_WALL_Apply;
             this.btnApplyRecords.Text = TranslateResources.Strings.VIDEO_WALL_Apply;
             this.btnTime.Text = TranslateResources.Strings.VIDEO_WALL_Apply;
             this.btnCountDown.Text = TranslateResources.Strings.VIDEO_WALL_Apply;
             this.btnMessage.Text = TranslateResources.Strings.VIDEO_WALL_Apply;
             this.btnPresentation.Text = TranslateResources.Strings.VIDEO_WALL_Apply;
              
             // Tab captions are assigned by position: page 0 general, 1 heats, 2 custom, 3 intro.
             // Reordering the tab pages in the designer changes which caption each page gets.
             this.tabSetup.TabPages[0].Text = TranslateResources.Strings.VIDEO_WALL_TabGeneral;
             this.tabSetup.TabPages[1].Text = TranslateResources.Strings.VIDEO_WALL_TabHeats;
             this.tabSetup.TabPages[2].Text = TranslateResources.Strings.VIDEO_WALL_TabCustom;
             this.tabSetup.TabPages[3].Text = TranslateResources.Strings.VIDEO_WALL_TabIntro;
              
             // Description is the text DevExpress shows beside each radio item. The Tag set above
             // stores a second translated string on the same two items.
             this.radioRecordSummary.Properties.Items[0].Description = TranslateResources.Strings.VIDEO_WALL_OneLine;
             this.radioRecordSummary.Properties.Items[1].Description = TranslateResources.Strings.VIDEO_WALL_TwoLines;
              
             this.btnSaveWidth.Text = TranslateResources.Strings.VIDEO_WALL_Savecolwidth;
             this.btnSaveWidth.ToolTip = TranslateResources.Strings.VIDEO_WALL_SavecolwidthTIP;
             this.btnImportSettings.ToolTip = TranslateResources.Strings.VIDEO_WALL_ImportTip;
             this.btnExportSettings.ToolTip = TranslateResources.Strings.VIDEO_WALL_ExportTip;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Gives every font-size combo the same list of sizes through loadCombos. Because
        /// loadCombos appends without clearing, calling this more than once would list each size
        /// two or more times.
        /// </summary>
        private void loadCombosSize()
        {
            try
            {
                loadCombos(ref chronoSize);
                loadCombos(ref meetNameSize);

                loadCombos(ref gridRowsSize);
                loadCombos(ref currentHeatSize); 
                loadCombos(ref timeSize);
                loadCombos(ref timeMessageSize);


                loadCombos(ref countdownSize);
                loadCombos(ref countdownmessage1Size);
                loadCombos(ref countdownMessage2Size);
           
                loadCombos(ref messageSize);
          
                loadCombos(ref presLaneSize);
                loadCombos(ref presSwimmersSize);
                loadCombos(ref presTeamSize);
                loadCombos(ref presRelaySize);
                loadCombos(ref presMemberSize);
                loadCombos(ref presclubnameSize);
                loadCombos(ref swimtimesize);
                loadCombos(ref splittimesize);
                
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Rebuilds the country combo from scratch. It is cleared first, then one entry per country
        /// name is added in the order of Program.MeetManager.countryList.allCountries, so a repeat
        /// call does not duplicate entries.
        /// </summary>
        private void loadCountries(ref DevExpress.XtraEditors.ComboBoxEdit comboCountry)
        {
            try
            {
                comboCountry.Properties.Items.Clear();

                foreach (DataModel.csCountry country in Program.MeetManager.countryList.allCountries)
                {
                    comboCountry.Properties.Items.Add(country.Name);
                }
               
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Appends six translated continent names in a fixed order. Unlike loadCountries it does
        /// not clear the combo, so it expects an empty combo, and a second call would repeat the
        /// six names.
        /// </summary>
        private void loadContinents(ref DevExpress.XtraEditors.ComboBoxEdit comboContinent)
        {
            try
            {
                comboContinent.Properties.Items.Add(TranslateResources.Strings.RECORDS_Africa);
                comboContinent.Properties.Items.Add(TranslateResources.Strings.RECORDS_Asia);
                comboContinent.Properties.Items.Add(TranslateResources.Strings.RECORDS_Europe);
                comboContinent.Properties.Items.Add(TranslateResources.Strings.RECORDS_NorthAmerica);
                comboContinent.Properties.Items.Add(TranslateResources.Strings.RECORDS_Oceania);
                comboContinent.Properties.Items.Add(TranslateResources.Strings.RECORDS_SouthAmerica);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Appends ten fixed record-type codes, and their order sets each code's index in the
        /// combo. As with loadContinents, existing items are kept, so this should run once per
        /// combo.
        /// </summary>
        private void loadRecordsType(ref DevExpress.XtraEditors.ComboBoxEdit comboRecords)
        {
            try
            {
                comboRecords.Properties.Items.Add("WR");
                comboRecords.Properties.Items.Add("CR");
                comboRecords.Properties.Items.Add("ER");
                comboRecords.Properties.Items.Add("NAR");
                comboRecords.Properties.Items.Add("SAR");
                comboRecords.Properties.Items.Add("ASR");
                comboRecords.Properties.Items.Add("AFR");
                comboRecords.Properties.Items.Add("OCR");
                comboRecords.Properties.Items.Add("NR");
                comboRecords.Properties.Items.Add("RR");
            }
            catch (Exception ex)
            {
            }
        }






        /// <summary>
        /// Adds the integers 10 through 70 inclusive (61 items) as boxed int values. The apply
        /// methods read a selection back with SelectedItem.ToString() and float.Parse, so a
        /// selected 48 becomes "48" and then 48f. Whole numbers carry no decimal separator, so the
        /// parse does not depend on culture.
        /// </summary>
        private void loadCombos(ref DevExpress.XtraEditors.ComboBoxEdit comboSize)
        {
            try
            {

                for (int i = 10; i <= 70; i++)
                {
                    comboSize.Properties.Items.Add(i);
                }
            }
            catch (Exception ex)
            {

            }
        }


    
        /// <summary>
        /// Preview only: saveMode false and view true send the general settings to the video-wall
        /// form without writing them to the meet's settings.
        /// </summary>
        private void btnMain_Click(object sender, EventArgs e)
        {

            applyGeneralSettings(false, true);
        }
       
        /// <summary>
        /// Applies the logo settings first, then reads the main colors, sizes and fonts into
        /// videoWallSettings, falling back to 48, 40 and Tahoma when a combo has nothing selected.
        /// With saveMode true the values are copied into the meet's settings, and with view true
        /// the preview runs. With saveMode false and view false the method returns before showLogo
        /// and applyAllSettings run.
        /// </summary>
        private void applyGeneralSettings(bool saveMode, bool view = true)
        {
            try
            {
               applyLogoSettings(saveMode);

                // A fresh csVideoColor is built from each picker's current Color on every apply,
                // so videoWallSettings holds csVideoColor values rather than the pickers' Color
                // values.
                videoWallSettings.MainBackColor = new DataModel.csVideoColor(mainBackColor.Color);
                videoWallSettings.ChronoColor = new DataModel.csVideoColor(chronoColor.Color);
                videoWallSettings.MeetNameColor = new DataModel.csVideoColor(meetNameColor.Color);
                // A null SelectedItem means no size was picked, and the fallback keeps the setting
                // usable: an empty chronoSize gives 48f, while a selected 60 gives 60f.
                videoWallSettings.ChronoSize = chronoSize.SelectedItem != null ? float.Parse(chronoSize.SelectedItem.ToString()) : 48f;
                videoWallSettings.MeetNameSize = meetNameSize.SelectedItem != null ? float.Parse(meetNameSize.SelectedItem.ToString()) : 40f;
                videoWallSettings.ChronoFont = chronoFont.SelectedItem != null ? chronoFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.MeetNameFont = meetFont.SelectedItem != null ? meetFont.SelectedItem.ToString() : "Tahoma";

                // Save path: only these seven general fields are copied here. ShowLogo and
                // LogoMeet were already written by applyLogoSettings at the top of this method.
                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.MainBackColor = videoWallSettings.MainBackColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ChronoColor = videoWallSettings.ChronoColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.MeetNameColor = videoWallSettings.MeetNameColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ChronoSize = videoWallSettings.ChronoSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.MeetNameSize = videoWallSettings.MeetNameSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ChronoFont = videoWallSettings.ChronoFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.MeetNameFont = videoWallSettings.MeetNameFont;

                }
                else
                {
                    // Preview with view false stops here, so the preview calls below, showLogo and
                    // applyAllSettings are all skipped.
                    if (!view) { return; }

                    // The general preview uses mode -1. The countdown and heat methods call this
                    // method first and set their own mode afterwards.
                    ViewModel.csResultsManager.videoWallform.applyGeneralSettings(videoWallSettings, false);
                    ViewModel.csResultsManager.videoWallform.setVideoWallMode(-1);

                }
                // Reached in save mode and in preview mode with view true. showLogo and
                // csVideoWallManager.applyAllSettings receive the whole videoWallSettings object,
                // not just the general fields.
                ViewModel.csResultsManager.videoWallform.showLogo(videoWallSettings);

                AppActions.Common.csVideoWallManager.applyAllSettings(videoWallSettings, false);

            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Reads the countdown colors, sizes (defaults 72, 36 and 36) and fonts (default Tahoma),
        /// then calls applyGeneralSettings with view forced to true before its own save or preview.
        /// As a result, the general and logo settings are always saved or previewed along with the
        /// countdown ones. Even a call with view false still runs the general preview before
        /// returning.
        /// </summary>
        private void applyCountDownSettings(bool saveMode, bool view = true)
        {
            try
            {
                videoWallSettings.CountDownColor = new DataModel.csVideoColor(countdownColor.Color);
                videoWallSettings.CountDownMessageColor1 = new DataModel.csVideoColor(countdownmessage1color.Color);
                videoWallSettings.CountDownMessageColor2 = new DataModel.csVideoColor(countdownmessage2color.Color);
                videoWallSettings.CountDownSize = countdownSize.SelectedItem != null ? float.Parse(countdownSize.SelectedItem.ToString()) : 72f;
                videoWallSettings.CountDownMessageSize1 = countdownmessage1Size.SelectedItem != null ? float.Parse(countdownmessage1Size.SelectedItem.ToString()) : 36f;
                videoWallSettings.CountDownMessageSize2 = countdownMessage2Size.SelectedItem != null ? float.Parse(countdownMessage2Size.SelectedItem.ToString()) : 36f;
                videoWallSettings.CountDownFont = countDownFont.SelectedItem != null ? countDownFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.CountDownMessageFont1 = countdownMessage1Font.SelectedItem != null ? countdownMessage1Font.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.CountDownMessageFont2 = countdownMessage2Font.SelectedItem != null ? countdownMessage2Font.SelectedItem.ToString() : "Tahoma";
                // Runs before the countdown preview below, so setVideoWallMode(-1) from the
                // general path comes first and this method's setVideoWallMode(1) is the last mode
                // set.
                applyGeneralSettings(saveMode, true);

                // Save path copies the nine countdown fields; the general fields were already
                // copied by the applyGeneralSettings call above.
                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownColor = videoWallSettings.CountDownColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownMessageColor1 = videoWallSettings.CountDownMessageColor1;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownMessageColor2 = videoWallSettings.CountDownMessageColor2;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownSize = videoWallSettings.CountDownSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownMessageSize1 = videoWallSettings.CountDownMessageSize1;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownMessageSize2 = videoWallSettings.CountDownMessageSize2;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownFont = videoWallSettings.CountDownFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownMessageFont1 = videoWallSettings.CountDownMessageFont1;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CountDownMessageFont2 = videoWallSettings.CountDownMessageFont2;

                }
                else
                {
                    if (!view) { return; }

                    ViewModel.csResultsManager.videoWallform.applyCountDownSettings(videoWallSettings, false);
                    ViewModel.csResultsManager.videoWallform.setVideoWallMode(1);
                    ViewModel.csResultsManager.videoWallform.setScreenVisibility(true, true);
                    // Fills the preview with fixed sample texts so the countdown layout can be
                    // judged without a live countdown.
                    ViewModel.csResultsManager.videoWallform.setTime("SAMPLE MESSAGE1", true, true, 10000d, "SAMPLE MESSAGE2");

                }
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Preview only, as in btnMain_Click, for the heat grid settings.
        /// </summary>
        private void btnHeat_Click(object sender, EventArgs e)
        {
            applyHeatSettings(false, true);
        }

        /// <summary>
        /// Reads grid colors, sizes, fonts and display flags into videoWallSettings, then applies
        /// the general settings. After that it either saves to the meet or previews mode 4 with a
        /// sample heat. Size defaults are 24 for rows, 36 for the current heat, and 24 for both
        /// split and swim times.
        /// </summary>
        private void applyHeatSettings(bool saveMode, bool view = true)
        {
            try
            {
                videoWallSettings.GridBackColor = new DataModel.csVideoColor(gridBackColor.Color);
                videoWallSettings.CurrentHeatColor = new DataModel.csVideoColor(currentHeatColor.Color);
                videoWallSettings.GridrowsColor = new DataModel.csVideoColor(gridRowsColor.Color);
                videoWallSettings.GridRowsSize = gridRowsSize.SelectedItem != null ? float.Parse(gridRowsSize.SelectedItem.ToString()) : 24f;
                videoWallSettings.CurrentHeatSize = currentHeatSize.SelectedItem != null ? float.Parse(currentHeatSize.SelectedItem.ToString()) : 36f;
                videoWallSettings.GridRowsFont = gridrowsFont.SelectedItem != null ? gridrowsFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.CurrentHeatFont = currentHeatFont.SelectedItem != null ? currentHeatFont.SelectedItem.ToString() : "Tahoma";
                videoWallSettings.ShowSwimmersNames = checkShowNames.Checked;
                videoWallSettings.ShowHeader = checkHeader.Checked;
                                
                // textChars is parsed with TryParse: "12" sets SwimmersChars to 12, and "-5" also
                // parses and is stored. Empty or non-numeric text such as "abc" leaves
                // SwimmersChars at its previous value, which the save branch then copies
                // unchanged.
                int chars = 0;
                if (int.TryParse(textChars.Text, out chars))
                {
                    videoWallSettings.SwimmersChars = chars; 
                }
                

                videoWallSettings.SplitSwimmerSize = splittimesize.SelectedItem != null ? float.Parse(splittimesize.SelectedItem.ToString()) : 24f;
                videoWallSettings.TimeSwimmerSize = swimtimesize.SelectedItem != null ? float.Parse(swimtimesize.SelectedItem.ToString()) : 24f;
                videoWallSettings.TimeSizeMode = checkTimesizeMode.Checked;
                // As in the countdown path, the general settings are applied first, so the heat
                // preview's setVideoWallMode(4) comes after the general setVideoWallMode(-1).
                applyGeneralSettings(saveMode, true);

              

                // Save path copies the thirteen heat fields, including SwimmersChars whether or
                // not textChars parsed.
                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.GridBackColor = videoWallSettings.GridBackColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CurrentHeatColor = videoWallSettings.CurrentHeatColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.GridrowsColor = videoWallSettings.GridrowsColor;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.GridRowsSize = videoWallSettings.GridRowsSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CurrentHeatSize = videoWallSettings.CurrentHeatSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.GridRowsFont = videoWallSettings.GridRowsFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.CurrentHeatFont = videoWallSettings.CurrentHeatFont;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowSwimmersNames = videoWallSettings.ShowSwimmersNames;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.SwimmersChars = videoWallSettings.SwimmersChars;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowHeader = videoWallSettings.ShowHeader;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.SplitSwimmerSize = videoWallSettings.SplitSwimmerSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeSwimmerSize = videoWallSettings.TimeSwimmerSize;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.TimeSizeMode = videoWallSettings.TimeSizeMode;

                }
                else
                {
                    // Early return for view false. By this point the general preview inside
                    // applyGeneralSettings has already run.
                    if (!view) { return; }

                    // The sample heat is loaded only after the heat settings are applied, mode 4
                    // is set and the screen is made visible.
                    ViewModel.csResultsManager.videoWallform.applyCurrentHeatSettings(videoWallSettings, false);
                    ViewModel.csResultsManager.videoWallform.setVideoWallMode(4);
                    ViewModel.csResultsManager.videoWallform.setScreenVisibility(true, true);
                    ViewModel.csResultsManager.videoWallform.loadSampleHeat();

                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Preview only: the presentation settings go through applyPresentationSettings with
        /// saveMode false and view true.
        /// </summary>
        private void btnPresentation_Click(object sender, EventArgs e)
        {
            applyPresentationSettings(false, true);

        }

        /// <summary>
        /// Copies the logo checkbox into videoWallSettings, writes ShowLogo and LogoMeet to the
        /// meet's settings, then refreshes the logo on the video-wall form. LogoMeet is not read
        /// from any control here; whatever value videoWallSettings already holds is copied.
        /// </summary>
        private void applyLogoSettings(bool saveMode)
        {
            try
            {
           
                videoWallSettings.ShowLogo = checkLogo.Checked;

               // Unlike the other fields, these two reach the meet's settings even when saveMode
               // is false, so a preview also changes the meet's logo choice.
               Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowLogo = videoWallSettings.ShowLogo;
               Program.MeetManager.TaltaniaMeet.VideoWallSettings.LogoMeet = videoWallSettings.LogoMeet;
            

                if (saveMode)
                {
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.ShowLogo = videoWallSettings.ShowLogo;
                    Program.MeetManager.TaltaniaMeet.VideoWallSettings.LogoMeet = videoWallSettings.LogoMeet;
                    

                }
                ViewModel.csResultsManager.videoWallform.showLogo(videoWallSettings);
            }
            catch (Exception ex)
            {
            }
        }



    }
}
