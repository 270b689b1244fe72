namespace SyneLin
{
    public partial class frmMeetManagerMain
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyneLin.frmMeetManagerMain));
            this.btnMeetRecords.Caption = "Records";
            this.btnMeetRecords.Id = 126;
            this.btnMeetRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetRecords.ImageOptions.Image")));
            this.btnMeetRecords.Name = "btnMeetRecords";
            this.btnMeetRecords.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetRecords_ItemClick);
            // 
            // BarButtonEntriesReport
            // 
            this.btnEntriesReport.Caption = "Reports";
            this.btnEntriesReport.Id = 127;
            this.btnEntriesReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesReport.ImageOptions.Image")));
            this.btnEntriesReport.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesReport.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesReport.Name = "btnEntriesReport";
            this.btnEntriesReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesReport_ItemClick);
            // 
            // BarButtonStartListsReport
            // 
            this.btnStartListReports.Caption = "Reports";
            this.btnStartListReports.Id = 128;
            this.btnStartListReports.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListReports.ImageOptions.Image")));
            this.btnStartListReports.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListReports.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListReports.Name = "btnStartListReports";
            this.btnStartListReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListReports_ItemClick);
            // 
            // BarButtonItemRunMeetCategories
            // 
            this.btnRunMeetCategories.Caption = "Categories";
            this.btnRunMeetCategories.Id = 129;
            this.btnRunMeetCategories.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRunMeetCategories.ImageOptions.Image")));
            this.btnRunMeetCategories.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnRunMeetCategories.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnRunMeetCategories.Name = "btnRunMeetCategories";
            this.btnRunMeetCategories.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRunMeetCategories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunMeetCategories_ItemClick);
            // 
            // BarButtonItemRunMeetTiming
            // 
            this.btnRunMeetTiming.Caption = "Timing settings";
            this.btnRunMeetTiming.Id = 130;
            this.btnRunMeetTiming.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRunMeetTiming.ImageOptions.Image")));
            this.btnRunMeetTiming.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnRunMeetTiming.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnRunMeetTiming.Name = "btnRunMeetTiming";
            this.btnRunMeetTiming.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRunMeetTiming.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunMeetTiming_ItemClick);
            // 
            // BarButtonItemRunMeetReports
            // 
            this.btnRunMeetReports.Caption = "Reports";
            this.btnRunMeetReports.Id = 131;
            this.btnRunMeetReports.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRunMeetReports.ImageOptions.Image")));
            this.btnRunMeetReports.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnRunMeetReports.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnRunMeetReports.Name = "btnRunMeetReports";
            this.btnRunMeetReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRunMeetReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunMeetReports_ItemClick);
            // 
            // BarButtonItemRunMeetRecords
            // 
            this.btnRunMeetRecords.Caption = "Records";
            this.btnRunMeetRecords.Id = 132;
            this.btnRunMeetRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRunMeetRecords.ImageOptions.Image")));
            this.btnRunMeetRecords.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnRunMeetRecords.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnRunMeetRecords.Name = "btnRunMeetRecords";
            this.btnRunMeetRecords.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRunMeetRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunMeetRecords_ItemClick);
            // 
            // BarButtonItemRunMeetVideoWall
            // 
            this.btnRunMeetVideoWall.Caption = "Video Wall setup";
            this.btnRunMeetVideoWall.Id = 133;
            this.btnRunMeetVideoWall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRunMeetVideoWall.ImageOptions.Image")));
            this.btnRunMeetVideoWall.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnRunMeetVideoWall.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnRunMeetVideoWall.Name = "btnRunMeetVideoWall";
            this.btnRunMeetVideoWall.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRunMeetVideoWall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunMeetVideoWall_ItemClick);
            // 
            // BarButtonEntriesAddRelay
            // 
            this.btnEntriesAddRelay.Caption = "Add relay";
            this.btnEntriesAddRelay.Id = 134;
            this.btnEntriesAddRelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesAddRelay.ImageOptions.Image")));
            this.btnEntriesAddRelay.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesAddRelay.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesAddRelay.Name = "btnEntriesAddRelay";
            this.btnEntriesAddRelay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesAddRelay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesAddRelay_ItemClick);
            // 
            // BarButtonEntriesEditRelay
            // 
            this.btnEntriesEditRelay.Caption = "Edit relay";
            this.btnEntriesEditRelay.Id = 135;
            this.btnEntriesEditRelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesEditRelay.ImageOptions.Image")));
            this.btnEntriesEditRelay.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesEditRelay.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesEditRelay.Name = "btnEntriesEditRelay";
            this.btnEntriesEditRelay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesEditRelay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesEditRelay_ItemClick);
            // 
            // BarButtonEntriesRemoveRelay
            // 
            this.btnEntriesRemoveRelay.Caption = "Remove relay";
            this.btnEntriesRemoveRelay.Id = 136;
            this.btnEntriesRemoveRelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesRemoveRelay.ImageOptions.Image")));
            this.btnEntriesRemoveRelay.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesRemoveRelay.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesRemoveRelay.Name = "btnEntriesRemoveRelay";
            this.btnEntriesRemoveRelay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesRemoveRelay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesRemoveRelay_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Hola";
            this.barSubItem3.Id = 137;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // BarButtonItemStartListReassign
            // 
            this.btnStartListReassign.Caption = "Reassign lanes by time";
            this.btnStartListReassign.Id = 141;
            this.btnStartListReassign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListReassign.ImageOptions.Image")));
            this.btnStartListReassign.Name = "btnStartListReassign";
            this.btnStartListReassign.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListReassign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListReassign_ItemClick);
            // 
            // barButtonItemStartListMoveSwimmerHeat
            // 
            this.btnStartListMoveSwimmerHeat.ActAsDropDown = true;
            this.btnStartListMoveSwimmerHeat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnStartListMoveSwimmerHeat.Caption = "Move swimmer to heat";
            this.btnStartListMoveSwimmerHeat.DropDownControl = this.popupMenu4;
            this.btnStartListMoveSwimmerHeat.Id = 142;
            this.btnStartListMoveSwimmerHeat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListMoveSwimmerHeat.ImageOptions.Image")));
            this.btnStartListMoveSwimmerHeat.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListMoveSwimmerHeat.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListMoveSwimmerHeat.Name = "btnStartListMoveSwimmerHeat";
            this.btnStartListMoveSwimmerHeat.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // popupMenu4
            // 
            this.popupMenu4.Name = "popupMenu4";
            this.popupMenu4.Ribbon = this.ribbonMainTab;
            // 
            // barButtonItemRunMeetRaceControl
            // 
            this.btnRunMeetRaceControl.Caption = "OPEN RACE CONTROL";
            this.btnRunMeetRaceControl.Id = 143;
            this.btnRunMeetRaceControl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRunMeetRaceControl.ImageOptions.Image")));
            this.btnRunMeetRaceControl.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnRunMeetRaceControl.ItemAppearance.Normal.Options.UseBackColor = true;
            this.btnRunMeetRaceControl.Name = "btnRunMeetRaceControl";
            this.btnRunMeetRaceControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRunMeetRaceControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunMeetRaceControl_ItemClick);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = resources.GetString("barHeaderItem1.Caption");
            this.barHeaderItem1.Id = 144;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // btnAppSkin
            // 
            this.btnAppSkin.ActAsDropDown = true;
            this.btnAppSkin.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnAppSkin.Caption = "App Theme";
            this.btnAppSkin.DropDownControl = this.popupSkinsMenu;
            this.btnAppSkin.Id = 145;
            this.btnAppSkin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAppSkin.ImageOptions.Image")));
            this.btnAppSkin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAppSkin.ImageOptions.LargeImage")));
            this.btnAppSkin.Name = "btnAppSkin";
            this.btnAppSkin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupSkinsMenu
            // 
            this.popupSkinsMenu.ItemLinks.Add(this.btnSkinDark);
            this.popupSkinsMenu.ItemLinks.Add(this.btnSkinLight);
            this.popupSkinsMenu.ItemLinks.Add(this.btnSkinBlue);
            this.popupSkinsMenu.Name = "popupSkinsMenu";
            this.popupSkinsMenu.Ribbon = this.ribbonMainTab;
            // 
            // btnSkinDark
            // 
            this.btnSkinDark.Caption = "Dark";
            this.btnSkinDark.Id = 146;
            this.btnSkinDark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSkinDark.ImageOptions.Image")));
            this.btnSkinDark.Name = "btnSkinDark";
            this.btnSkinDark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSkinDark_ItemClick);
            // 
            // btnSkinLight
            // 
            this.btnSkinLight.Caption = "Light";
            this.btnSkinLight.Id = 147;
            this.btnSkinLight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSkinLight.ImageOptions.Image")));
            this.btnSkinLight.Name = "btnSkinLight";
            this.btnSkinLight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSkinLight_ItemClick);
            // 
            // btnSkinBlue
            // 
            this.btnSkinBlue.Caption = "Blue";
            this.btnSkinBlue.Id = 148;
            this.btnSkinBlue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSkinBlue.ImageOptions.Image")));
            this.btnSkinBlue.Name = "btnSkinBlue";
            this.btnSkinBlue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSkinBlue_ItemClick);
            // 
            // btnMeetTimingSettings
            // 
            this.btnMeetTimingSettings.Caption = "Timing Settings";
            this.btnMeetTimingSettings.Id = 149;
            this.btnMeetTimingSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetTimingSettings.ImageOptions.Image")));
            this.btnMeetTimingSettings.Name = "btnMeetTimingSettings";
            this.btnMeetTimingSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetTimingSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetTimingSettings_ItemClick);
            // 
            // BarButtonItemVWOff
            // 
            this.btnVWOff.Caption = "Close Video Wall";
            this.btnVWOff.Id = 150;
            this.btnVWOff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVWOff.ImageOptions.Image")));
            this.btnVWOff.Name = "btnVWOff";
            this.btnVWOff.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnVWOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVWOff_ItemClick);
            // 
            // BarButtonUpdateSplash
            // 
            this.btnUpdateSplash.Caption = "Update changes in MDB Splash file";
            this.btnUpdateSplash.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnUpdateSplash.Id = 151;
            this.btnUpdateSplash.Name = "btnUpdateSplash";
            this.btnUpdateSplash.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateSplash_CheckedChanged);
            // 
            // btnStartListSplashSettings
            // 
            this.btnStartListSplashSettings.Caption = "Splash Meet Settings";
            this.btnStartListSplashSettings.Id = 152;
            this.btnStartListSplashSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListSplashSettings.ImageOptions.Image")));
            this.btnStartListSplashSettings.Name = "btnStartListSplashSettings";
            this.btnStartListSplashSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListSplashSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListSplashSettings_ItemClick);
            // 
            // BarButtonItemLenexImport
            // 
            this.btnLenexImport.Caption = "Import Lenex";
            this.btnLenexImport.Id = 153;
            this.btnLenexImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLenexImport.ImageOptions.Image")));
            this.btnLenexImport.Name = "btnLenexImport";
            this.btnLenexImport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnLenexImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLenexImport_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "barSubItem4";
            this.barSubItem4.Id = 154;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "Check updates";
            this.btnUpdate.Id = 156;
            this.btnUpdate.ImageOptions.ImageIndex = 28;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleDescription = "";
            this.btnHelp.AccessibleName = "";
            this.btnHelp.ActAsDropDown = true;
            this.btnHelp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnHelp.Caption = "Taltania Help";
            this.btnHelp.DropDownControl = this.popupHelp;
            this.btnHelp.Id = 157;
            this.btnHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.ImageOptions.Image")));
            this.btnHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.ImageOptions.LargeImage")));
            this.btnHelp.Name = "btnHelp";
            // 
            // popupHelp
            // 
            this.popupHelp.ItemLinks.Add(this.btnHelpMeet);
            this.popupHelp.ItemLinks.Add(this.btnHelpImport);
            this.popupHelp.ItemLinks.Add(this.btnHelpEntries);
            this.popupHelp.ItemLinks.Add(this.btnHelpStartLists);
            this.popupHelp.ItemLinks.Add(this.btnHelpResults);
            this.popupHelp.ItemLinks.Add(this.btnHelpTimingSettings);
            this.popupHelp.ItemLinks.Add(this.btnHelpRaceControl);
            this.popupHelp.ItemLinks.Add(this.btnHelpSimulator);
            this.popupHelp.ItemLinks.Add(this.btnHelpRecords);
            this.popupHelp.ItemLinks.Add(this.btnHelpVideoWall);
            this.popupHelp.ItemLinks.Add(this.btnHelpReports);
            this.popupHelp.ItemLinks.Add(this.btnHelpSplash);
            this.popupHelp.ItemLinks.Add(this.btnHelpCategories);
            this.popupHelp.Name = "popupHelp";
            this.popupHelp.Ribbon = this.ribbonMainTab;
            // 
            // btnHelpMeet
            // 
            this.btnHelpMeet.Caption = "Meet";
            this.btnHelpMeet.Id = 158;
            this.btnHelpMeet.Name = "btnHelpMeet";
            this.btnHelpMeet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpMeet_ItemClick);
            // 
            // btnHelpImport
            // 
            this.btnHelpImport.Caption = "Import Splash/Omega";
            this.btnHelpImport.Id = 159;
            this.btnHelpImport.Name = "btnHelpImport";
            this.btnHelpImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpImport_ItemClick);
            // 
            // btnHelpEntries
            // 
            this.btnHelpEntries.Caption = "Entries";
            this.btnHelpEntries.Id = 160;
            this.btnHelpEntries.Name = "btnHelpEntries";
            this.btnHelpEntries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpEntries_ItemClick);
            // 
            // btnHelpStartLists
            // 
            this.btnHelpStartLists.Caption = "Start Lists";
            this.btnHelpStartLists.Id = 161;
            this.btnHelpStartLists.Name = "btnHelpStartLists";
            this.btnHelpStartLists.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpStartLists_ItemClick);
            // 
            // btnHelpResults
            // 
            this.btnHelpResults.Caption = "Results";
            this.btnHelpResults.Id = 162;
            this.btnHelpResults.Name = "btnHelpResults";
            this.btnHelpResults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpResults_ItemClick);
            // 
            // btnHelpTimingSettings
            // 
            this.btnHelpTimingSettings.Caption = "Timing Settings";
            this.btnHelpTimingSettings.Id = 163;
            this.btnHelpTimingSettings.Name = "btnHelpTimingSettings";
            this.btnHelpTimingSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpTimingSettings_ItemClick);
            // 
            // btnHelpRaceControl
            // 
            this.btnHelpRaceControl.Caption = "Race control";
            this.btnHelpRaceControl.Id = 164;
            this.btnHelpRaceControl.Name = "btnHelpRaceControl";
            this.btnHelpRaceControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpRaceControl_ItemClick);
            // 
            // btnHelpSimulator
            // 
            this.btnHelpSimulator.Caption = "Simulator";
            this.btnHelpSimulator.Id = 165;
            this.btnHelpSimulator.Name = "btnHelpSimulator";
            this.btnHelpSimulator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpSimulator_ItemClick);
            // 
            // btnHelpRecords
            // 
            this.btnHelpRecords.Caption = "Records";
            this.btnHelpRecords.Id = 166;
            this.btnHelpRecords.Name = "btnHelpRecords";
            this.btnHelpRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpRecords_ItemClick);
            // 
            // btnHelpVideoWall
            // 
            this.btnHelpVideoWall.Caption = "Video wall";
            this.btnHelpVideoWall.Id = 167;
            this.btnHelpVideoWall.Name = "btnHelpVideoWall";
            this.btnHelpVideoWall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpVideoWall_ItemClick);
            // 
            // btnHelpReports
            // 
            this.btnHelpReports.Caption = "Reports";
            this.btnHelpReports.Id = 168;
            this.btnHelpReports.Name = "btnHelpReports";
            this.btnHelpReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpReports_ItemClick);
            // 
            // btnHelpSplash
            // 
            this.btnHelpSplash.Caption = "Splash compatibility";
            this.btnHelpSplash.Id = 169;
            this.btnHelpSplash.Name = "btnHelpSplash";
            this.btnHelpSplash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpSplash_ItemClick);
            // 
            // btnHelpCategories
            // 
            this.btnHelpCategories.Caption = "Categories";
            this.btnHelpCategories.Id = 170;
            this.btnHelpCategories.Name = "btnHelpCategories";
            this.btnHelpCategories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpCategories_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 171;
            this.barStaticItem1.ImageOptions.ImageIndex = 28;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnCheckUpdates
            // 
            this.btnCheckUpdates.Caption = "Check updates";
            this.btnCheckUpdates.Id = 172;
            this.btnCheckUpdates.ImageOptions.ImageIndex = 28;
            this.btnCheckUpdates.Name = "btnCheckUpdates";
            this.btnCheckUpdates.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCheckUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckUpdates_ItemClick_1);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "barSubItem5";
            this.barSubItem5.Id = 173;
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BarButtonItemHytekImport
            // 
            this.btnHytekImport.Caption = "Import Hytek";
            this.btnHytekImport.Id = 175;
            this.btnHytekImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHytekImport.ImageOptions.Image")));
            this.btnHytekImport.Name = "btnHytekImport";
            this.btnHytekImport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnHytekImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHytekImport_ItemClick);
            // 
            // barButtonExportOmega
            // 
            this.barButtonExportOmega.Caption = "Omega Ares21";
            this.barButtonExportOmega.Id = 177;
            this.barButtonExportOmega.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonExportOmega.ImageOptions.Image")));
            this.barButtonExportOmega.Name = "barButtonExportOmega";
            this.barButtonExportOmega.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonExportOmega.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonExportSplash
            // 
            this.barButtonExportSplash.Caption = "Export Splash";
            this.barButtonExportSplash.Id = 178;
            this.barButtonExportSplash.Name = "barButtonExportSplash";
            this.barButtonExportSplash.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnImportAll
            // 
            this.btnImportAll.Caption = "Import";
            this.btnImportAll.Id = 179;
            this.btnImportAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportAll.ImageOptions.Image")));
            this.btnImportAll.Name = "btnImportAll";
            // 
            // btnExportAll
            // 
            this.btnExportAll.Caption = "Export";
            this.btnExportAll.Id = 180;
            this.btnExportAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAll.ImageOptions.Image")));
            this.btnExportAll.Name = "btnExportAll";
            // 
            // btnExportSplash
            // 
            this.btnExportSplash.Caption = "Export Splash";
            this.btnExportSplash.Id = 183;
            this.btnExportSplash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportSplash.ImageOptions.Image")));
            this.btnExportSplash.Name = "btnExportSplash";
            this.btnExportSplash.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExportSplash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportSplash_ItemClick);
            // 
            // btnExportOmega
            // 
            this.btnExportOmega.Caption = "Export Omega";
            this.btnExportOmega.Id = 184;
            this.btnExportOmega.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportOmega.ImageOptions.Image")));
            this.btnExportOmega.Name = "btnExportOmega";
            this.btnExportOmega.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExportOmega.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportOmega_ItemClick);
            // 
            // sampleBoton
            // 
            this.sampleBoton.Caption = "barButtonItem19";
            this.sampleBoton.Id = 187;
            this.sampleBoton.Name = "sampleBoton";
            // 
            // btnExportLenex
            // 
            this.btnExportLenex.Caption = "Export Lenex";
            this.btnExportLenex.Id = 188;
            this.btnExportLenex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportLenex.ImageOptions.Image")));
            this.btnExportLenex.Name = "btnExportLenex";
            this.btnExportLenex.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExportLenex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportLenex_ItemClick);
            // 
            // barButtonRunMeetSplashAll
            // 
            this.btnRunMeetSplashAll.Caption = "Export all results";
            this.btnRunMeetSplashAll.Id = 190;
            this.btnRunMeetSplashAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRunMeetSplashAll.ImageOptions.Image")));
            this.btnRunMeetSplashAll.Name = "btnRunMeetSplashAll";
            this.btnRunMeetSplashAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRunMeetSplashAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunMeetSplashAll_ItemClick);
            // 
            // barButtonVWLanguage
            // 
            this.btnVWLanguage.ActAsDropDown = true;
            this.btnVWLanguage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnVWLanguage.Caption = "Language";
            this.btnVWLanguage.DropDownControl = this.popupVWLanguage;
            this.btnVWLanguage.Id = 191;
            this.btnVWLanguage.ImageOptions.ImageIndex = 30;
            this.btnVWLanguage.ImageOptions.LargeImageIndex = 49;
            this.btnVWLanguage.Name = "btnVWLanguage";
            this.btnVWLanguage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // popupVWLanguage
            // 
            this.popupVWLanguage.ItemLinks.Add(this.btnVWLangES);
            this.popupVWLanguage.ItemLinks.Add(this.btnVWLangCA);
            this.popupVWLanguage.Name = "popupVWLanguage";
            this.popupVWLanguage.Ribbon = this.ribbonMainTab;
            // 
            // btnVWLangES
            // 
            this.btnVWLangES.Caption = "Castellano";
            this.btnVWLangES.Id = 192;
            this.btnVWLangES.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVWLangES.ImageOptions.Image")));
            this.btnVWLangES.ImageOptions.ImageIndex = 22;
            this.btnVWLangES.ImageOptions.LargeImageIndex = 78;
            this.btnVWLangES.Name = "btnVWLangES";
            this.btnVWLangES.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVWLangES_ItemClick);
            // 
            // btnVWLangCA
            // 
            this.btnVWLangCA.Caption = "Català";
            this.btnVWLangCA.Id = 193;
            this.btnVWLangCA.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnVWLangCA.ImageOptions.LargeImage")));
            this.btnVWLangCA.Name = "btnVWLangCA";
            this.btnVWLangCA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVWLangCA_ItemClick);
            // 
            // ribbonImageCollectionLarge
            // 
            this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "Ribbon_New_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "Ribbon_Open_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "Ribbon_Close_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "Ribbon_Find_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "Ribbon_Save_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "Ribbon_SaveAs_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "Ribbon_Exit_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "Ribbon_Content_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "Ribbon_Info_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(9, "acquisition_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(10, "download_excel.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(11, "download_pdf.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(12, "taltania_split24x24-25.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(13, "taltania_route32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(14, "taltania_gusnshot32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(15, "taltania_config32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(16, "taltania_close32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(17, "taltania_finish32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(18, "taltania_check32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(19, "taltania_start32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(20, "taltania_save32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(21, "taltania_taltania32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(22, "taltania_participant32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(23, "taltania_open32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(24, "taltania_exit32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(25, "taltania_new32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(26, "taltania_config_form_part_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(27, "taltania_import_participantes_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(28, "taltania_new_participante_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(29, "taltania_event_details_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(30, "taltania_segments_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(31, "taltania_download_competitors_pdf_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(32, "taltania_download_competitors_xls_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(33, "taltania_download_results_xls_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(34, "taltania_download_results_pdf_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(35, "taltania_finish");
            this.ribbonImageCollectionLarge.Images.SetKeyName(36, "taltania_start");
            this.ribbonImageCollectionLarge.Images.SetKeyName(37, "taltania_split_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(38, "taltania_template_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(39, "SartEvent");
            this.ribbonImageCollectionLarge.Images.SetKeyName(40, "StopEvent");
            this.ribbonImageCollectionLarge.Images.SetKeyName(41, "taltania_acquisitions_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(42, "newResult");
            this.ribbonImageCollectionLarge.Images.SetKeyName(43, "ImportTiempos.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(44, "newResult2.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(45, "SYNC.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(46, "add_to_runopinion32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(47, "icon-taltania-circular.ico");
            this.ribbonImageCollectionLarge.Images.SetKeyName(48, "taltaniaMenu_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(49, "menu_0004s_0000_language.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(50, "menu_0004s_0001_theme.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(51, "menu_0004s_0002_Layer-8.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(52, "boton-launcher-new.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(53, "boton-launcher-open.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(54, "ribbon-eventos_0000s_0000_segmentos.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(55, "ribbon-eventos_0000s_0001_intermedios.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(56, "ribbon-eventos_0000s_0002_carrera-rutas.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(57, "ribbon-eventos_0000s_0003_detalles.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(58, "ribbon-eventos_0000s_0004_propiedades.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(59, "ribbon-eventos_0000s_0005_cerrar.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(60, "ribbon-eventos_0000s_0006_grabar.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(61, "ribbon-eventos_0000s_0007_abrir.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(62, "ribbon-eventos_0000s_0008_nuevo.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(63, "registracion_0001s_0000_importar.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(64, "registracion_0001s_0001_nuevo.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(65, "resultado_0002s_0000_sync.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(66, "resultado_0002s_0001_detener.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(67, "resultado_0002s_0002_iniciar.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(68, "resultado_0002s_0003_importar.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(69, "resultado_0002s_0004_adquisiciones.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(70, "exportar_0003s_0000_Layer-7.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(71, "exportar_0003s_0001_templates.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(72, "exportar_0003s_0002_to-xls.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(73, "exportar_0003s_0003_to-pdf.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(74, "icon-ok-assign.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(75, "launcher-recent.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(76, "menu__them_light.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(77, "icons-flags_0001_portuguese.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(78, "spain.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(79, "united-kingdom.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(80, "agregar-campos-personalizados.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(81, "plantillas-de-reportes.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(82, "imprimir-plantilla-de-reporte.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(83, "tiempo-meta.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(84, "icons-generic.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(85, "icons-txt.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(86, "menu__help.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(87, "menu_info.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(88, "icon-taltania-cloud.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(89, "icon-taltania-cloud (1).png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(90, "registracion_agregar_cat.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(91, "registracion_editar_grupo.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(92, "russia.png");
            // 
            // ribbonAppTab
            // 
            this.ribbonAppTab.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupApp,
            this.ribbonPageImport,
            this.ribbonPageExport,
            this.groupSettings});
            this.ribbonAppTab.Name = "ribbonAppTab";
            this.ribbonAppTab.Text = "App";
            // 
            // groupApp
            // 
            this.groupApp.ItemLinks.Add(this.barNewMeetAux);
            this.groupApp.ItemLinks.Add(this.btnOpenMeetAux);
            this.groupApp.ItemLinks.Add(this.btnSaveMeetAux, true);
            this.groupApp.ItemLinks.Add(this.btnSaveMeetAsAux);
            this.groupApp.ItemLinks.Add(this.btnCloseMeetAux, true);
            this.groupApp.ItemLinks.Add(this.btnExitAppAux);
            this.groupApp.ItemLinks.Add(this.skinDropDownButtonItem1, true);
            this.groupApp.ItemLinks.Add(this.btnAppSkin);
            this.groupApp.Name = "groupApp";
            // 
            // ribbonPageImport
            // 
            this.ribbonPageImport.ItemLinks.Add(this.btnImportSplashAux);
            this.ribbonPageImport.ItemLinks.Add(this.btnOmegaMeetAux);
            this.ribbonPageImport.ItemLinks.Add(this.btnLenexImport);
            this.ribbonPageImport.ItemLinks.Add(this.btnHytekImport);
            this.ribbonPageImport.Name = "ribbonPageImport";
            // 
            // ribbonPageExport
            // 
            this.ribbonPageExport.ItemLinks.Add(this.btnExportSplash);
            this.ribbonPageExport.ItemLinks.Add(this.btnExportOmega);
            this.ribbonPageExport.ItemLinks.Add(this.btnExportLenex);
            this.ribbonPageExport.Name = "ribbonPageExport";
            // 
            // groupSettings
            // 
            this.groupSettings.ItemLinks.Add(this.barTimingSettingsAux);
            this.groupSettings.ItemLinks.Add(this.barSolriVanSettingsAux);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Visible = false;
            // 
            // ribbonMeetTab
            // 
            this.ribbonMeetTab.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MeetButtonsGroup,
            this.MeetCategRecGroup,
            this.MeetSettingsGroup});
            this.ribbonMeetTab.Name = "ribbonMeetTab";
            this.ribbonMeetTab.Text = "Meet";
            // 
            // MeetButtonsGroup
            // 
            this.MeetButtonsGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetClean);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnmeetAddDay);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetRemoveDay);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetAddSession);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetRemoveSession);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetRemoveSessionEvents);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetRemoveSelectedEvent);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetDuplicateSelectedEvent);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetEditEvent);
            this.MeetButtonsGroup.ItemLinks.Add(this.btnMeetEditSwimmer);
            this.MeetButtonsGroup.Name = "MeetButtonsGroup";
            // 
            // MeetCategRecGroup
            // 
            this.MeetCategRecGroup.ItemLinks.Add(this.btnMeetReports);
            this.MeetCategRecGroup.ItemLinks.Add(this.btnMeetCategories);
            this.MeetCategRecGroup.ItemLinks.Add(this.btnMeetRecords);
            this.MeetCategRecGroup.Name = "MeetCategRecGroup";
            // 
            // MeetSettingsGroup
            // 
            this.MeetSettingsGroup.ItemLinks.Add(this.btnMeetSettings);
            this.MeetSettingsGroup.ItemLinks.Add(this.btnMeetTimingSettings);
            this.MeetSettingsGroup.Name = "MeetSettingsGroup";
            // 
            // ribbonEntriesTab
            // 
            this.ribbonEntriesTab.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.EntriesButtonGroup,
            this.EntriesXMLButtonGroup,
            this.EntriesReportGroup});
            this.ribbonEntriesTab.Name = "ribbonEntriesTab";
            this.ribbonEntriesTab.Text = "Entries";
            // 
            // EntriesButtonGroup
            // 
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesAddClub);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesRemoveClub);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesEditClub);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesAddSwimmer);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesRemoveSwimmer);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesEditSwimmer);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnRemoveRelay);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesAddEvent);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesRemoveEvent);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesAddRelay);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesEditRelay);
            this.EntriesButtonGroup.ItemLinks.Add(this.btnEntriesRemoveRelay);
            this.EntriesButtonGroup.Name = "EntriesButtonGroup";
            // 
            // EntriesXMLButtonGroup
            // 
            this.EntriesXMLButtonGroup.ItemLinks.Add(this.btnEntriesImport);
            this.EntriesXMLButtonGroup.ItemLinks.Add(this.btnEntriesExport);
            this.EntriesXMLButtonGroup.Name = "EntriesXMLButtonGroup";
            // 
            // EntriesReportGroup
            // 
            this.EntriesReportGroup.ItemLinks.Add(this.btnEntriesReport);
            this.EntriesReportGroup.Name = "EntriesReportGroup";
            // 
            // ribbonStartListTab
            // 
            this.ribbonStartListTab.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.StartListButtonGroup,
            this.splashExportGroup,
            this.StartListReportGroup});
            this.ribbonStartListTab.Name = "ribbonStartListTab";
            this.ribbonStartListTab.Text = "Start Lists";
        }
    }
}
