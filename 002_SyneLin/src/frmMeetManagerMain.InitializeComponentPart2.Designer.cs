namespace SyneLin {
    partial class frmMeetManagerMain {

        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeetManagerMain));
            DevExpress.Utils.Animation.PushTransition transitionType2 = new DevExpress.Utils.Animation.PushTransition();
            this.menuLogWindow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuLogWindow.ImageOptions.Image")));
            this.menuLogWindow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuLogWindow.ImageOptions.LargeImage")));
            this.menuLogWindow.Name = "menuLogWindow";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Display Window";
            this.barButtonItem1.Id = 24;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // menuVersion
            // 
            this.menuVersion.Caption = "Version Nº";
            this.menuVersion.Id = 25;
            this.menuVersion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuVersion.ImageOptions.Image")));
            this.menuVersion.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuVersion.ImageOptions.LargeImage")));
            this.menuVersion.Name = "menuVersion";
            // 
            // btnMeetRemoveDay
            // 
            this.btnMeetRemoveDay.Caption = "Remove day";
            this.btnMeetRemoveDay.Id = 27;
            this.btnMeetRemoveDay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetRemoveDay.ImageOptions.Image")));
            this.btnMeetRemoveDay.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetRemoveDay.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetRemoveDay.Name = "btnMeetRemoveDay";
            this.btnMeetRemoveDay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnMeetRemoveDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuEntries_ItemClick);
            // 
            // staticSwimProjectStatus
            // 
            this.staticSwimProjectStatus.Caption = "QuanoVik Project";
            this.staticSwimProjectStatus.Id = 28;
            this.staticSwimProjectStatus.Name = "staticSwimProjectStatus";
            // 
            // btnmeetAddDay
            // 
            this.btnmeetAddDay.Caption = "Add day";
            this.btnmeetAddDay.Id = 29;
            this.btnmeetAddDay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnmeetAddDay.ImageOptions.Image")));
            this.btnmeetAddDay.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnmeetAddDay.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnmeetAddDay.Name = "btnmeetAddDay";
            this.btnmeetAddDay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnmeetAddDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuMeetProgram_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Provisional";
            this.barButtonItem6.Id = 30;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // btnPrintEntries
            // 
            this.btnPrintEntries.Caption = "Entries Template";
            this.btnPrintEntries.Id = 31;
            this.btnPrintEntries.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintEntries.ImageOptions.Image")));
            this.btnPrintEntries.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrintEntries.ImageOptions.LargeImage")));
            this.btnPrintEntries.Name = "btnPrintEntries";
            // 
            // btnPrintFinalEntries
            // 
            this.btnPrintFinalEntries.Caption = "Print Entries";
            this.btnPrintFinalEntries.Id = 32;
            this.btnPrintFinalEntries.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintFinalEntries.ImageOptions.Image")));
            this.btnPrintFinalEntries.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrintFinalEntries.ImageOptions.LargeImage")));
            this.btnPrintFinalEntries.Name = "btnPrintFinalEntries";
            // 
            // btnMeetAddSession
            // 
            this.btnMeetAddSession.Caption = "Add session";
            this.btnMeetAddSession.Id = 33;
            this.btnMeetAddSession.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetAddSession.ImageOptions.Image")));
            this.btnMeetAddSession.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetAddSession.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetAddSession.Name = "btnMeetAddSession";
            this.btnMeetAddSession.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnMeetAddSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuHeats_ItemClick);
            // 
            // btnMeetRemoveSession
            // 
            this.btnMeetRemoveSession.Caption = "Remove session";
            this.btnMeetRemoveSession.Id = 34;
            this.btnMeetRemoveSession.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetRemoveSession.ImageOptions.Image")));
            this.btnMeetRemoveSession.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetRemoveSession.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetRemoveSession.Name = "btnMeetRemoveSession";
            this.btnMeetRemoveSession.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetRemoveSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuRunMeet_ItemClick);
            // 
            // btnMeetRemoveSessionEvents
            // 
            this.btnMeetRemoveSessionEvents.Caption = "Remove session events";
            this.btnMeetRemoveSessionEvents.Id = 37;
            this.btnMeetRemoveSessionEvents.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetRemoveSessionEvents.ImageOptions.Image")));
            this.btnMeetRemoveSessionEvents.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetRemoveSessionEvents.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetRemoveSessionEvents.Name = "btnMeetRemoveSessionEvents";
            this.btnMeetRemoveSessionEvents.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetRemoveSessionEvents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuEntryList_ItemClick);
            // 
            // menuEntryListTemplate
            // 
            this.menuEntryListTemplate.Caption = "Entry List Template";
            this.menuEntryListTemplate.Id = 38;
            this.menuEntryListTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuEntryListTemplate.ImageOptions.Image")));
            this.menuEntryListTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuEntryListTemplate.ImageOptions.LargeImage")));
            this.menuEntryListTemplate.Name = "menuEntryListTemplate";
            // 
            // btnVideoWall
            // 
            this.btnVideoWall.Caption = "Video Wall";
            this.btnVideoWall.Id = 40;
            this.btnVideoWall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVideoWall.ImageOptions.Image")));
            this.btnVideoWall.Name = "btnVideoWall";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Id = 41;
            this.barButtonItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Setup";
            this.barButtonItem14.Id = 43;
            this.barButtonItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.Image")));
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Id = 44;
            this.barButtonItem15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.ImageOptions.Image")));
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // btnCategory
            // 
            this.btnCategory.Caption = "Categories";
            this.btnCategory.Id = 47;
            this.btnCategory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCategory.ImageOptions.Image")));
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCategory_ItemClick);
            // 
            // btnRecords
            // 
            this.btnRecords.Caption = "Records";
            this.btnRecords.Id = 49;
            this.btnRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRecords.ImageOptions.Image")));
            this.btnRecords.Name = "btnRecords";
            this.btnRecords.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecords_ItemClick);
            // 
            // btnNewMeet
            // 
            this.btnNewMeet.Caption = "New Meet";
            this.btnNewMeet.Id = 53;
            this.btnNewMeet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewMeet.ImageOptions.Image")));
            this.btnNewMeet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewMeet.ImageOptions.LargeImage")));
            this.btnNewMeet.Name = "btnNewMeet";
            // 
            // others
            // 
            this.others.Id = 65;
            this.others.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("others.ImageOptions.Image")));
            this.others.Name = "others";
            this.others.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Caption = "Language";
            this.barDockingMenuItem1.Id = 72;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // barWorkspaceMenuItem1
            // 
            this.barWorkspaceMenuItem1.Caption = "Language";
            this.barWorkspaceMenuItem1.Id = 73;
            this.barWorkspaceMenuItem1.Name = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.WorkspaceManager = this.workspaceManager1;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = transitionType2;
            // 
            // barNewMeetAux
            // 
            this.barNewMeetAux.Caption = "New Meet";
            this.barNewMeetAux.Id = 77;
            this.barNewMeetAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barNewMeetAux.ImageOptions.Image")));
            this.barNewMeetAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.barNewMeetAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barNewMeetAux.Name = "barNewMeetAux";
            this.barNewMeetAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barNewMeetAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewMeetAux_ItemClick);
            // 
            // btnOpenMeetAux
            // 
            this.btnOpenMeetAux.Caption = "Open Meet";
            this.btnOpenMeetAux.Id = 79;
            this.btnOpenMeetAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenMeetAux.ImageOptions.Image")));
            this.btnOpenMeetAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnOpenMeetAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnOpenMeetAux.Name = "btnOpenMeetAux";
            this.btnOpenMeetAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpenMeetAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenMeetAux_ItemClick);
            // 
            // btnImportSplashAux
            // 
            this.btnImportSplashAux.Caption = "Import Splash";
            this.btnImportSplashAux.Id = 80;
            this.btnImportSplashAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSplashAux.ImageOptions.Image")));
            this.btnImportSplashAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnImportSplashAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnImportSplashAux.Name = "btnImportSplashAux";
            this.btnImportSplashAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnImportSplashAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportSplashAux_ItemClick);
            // 
            // btnOmegaMeetAux
            // 
            this.btnOmegaMeetAux.Caption = "Import Omega";
            this.btnOmegaMeetAux.Id = 81;
            this.btnOmegaMeetAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOmegaMeetAux.ImageOptions.Image")));
            this.btnOmegaMeetAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnOmegaMeetAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnOmegaMeetAux.Name = "btnOmegaMeetAux";
            this.btnOmegaMeetAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOmegaMeetAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOmegaMeetAux_ItemClick);
            // 
            // btnExitAppAux
            // 
            this.btnExitAppAux.Caption = "Quit";
            this.btnExitAppAux.Id = 82;
            this.btnExitAppAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExitAppAux.ImageOptions.Image")));
            this.btnExitAppAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnExitAppAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnExitAppAux.Name = "btnExitAppAux";
            this.btnExitAppAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExitAppAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExitAppAux_ItemClick);
            // 
            // btnSaveMeetAux
            // 
            this.btnSaveMeetAux.Caption = "Save";
            this.btnSaveMeetAux.Id = 83;
            this.btnSaveMeetAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMeetAux.ImageOptions.Image")));
            this.btnSaveMeetAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnSaveMeetAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnSaveMeetAux.Name = "btnSaveMeetAux";
            this.btnSaveMeetAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSaveMeetAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveMeetAux_ItemClick);
            // 
            // btnSaveMeetAsAux
            // 
            this.btnSaveMeetAsAux.Caption = "Save as";
            this.btnSaveMeetAsAux.Id = 84;
            this.btnSaveMeetAsAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMeetAsAux.ImageOptions.Image")));
            this.btnSaveMeetAsAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnSaveMeetAsAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnSaveMeetAsAux.Name = "btnSaveMeetAsAux";
            this.btnSaveMeetAsAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSaveMeetAsAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveMeetAsAux_ItemClick);
            // 
            // btnCloseMeetAux
            // 
            this.btnCloseMeetAux.Caption = "Close";
            this.btnCloseMeetAux.Id = 85;
            this.btnCloseMeetAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseMeetAux.ImageOptions.Image")));
            this.btnCloseMeetAux.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnCloseMeetAux.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnCloseMeetAux.Name = "btnCloseMeetAux";
            this.btnCloseMeetAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCloseMeetAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseMeetAux_ItemClick);
            // 
            // barTimingSettingsAux
            // 
            this.barTimingSettingsAux.Caption = "Timing Settings";
            this.barTimingSettingsAux.Id = 86;
            this.barTimingSettingsAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barTimingSettingsAux.ImageOptions.Image")));
            this.barTimingSettingsAux.Name = "barTimingSettingsAux";
            this.barTimingSettingsAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barTimingSettingsAux.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barTimingSettingsAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTimingSettingsAux_ItemClick);
            // 
            // barSolriVanSettingsAux
            // 
            this.barSolriVanSettingsAux.Caption = "SolriVan Settings";
            this.barSolriVanSettingsAux.Id = 87;
            this.barSolriVanSettingsAux.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSolriVanSettingsAux.ImageOptions.Image")));
            this.barSolriVanSettingsAux.Name = "barSolriVanSettingsAux";
            this.barSolriVanSettingsAux.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barSolriVanSettingsAux.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSolriVanSettingsAux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSolriVanSettingsAux_ItemClick);
            // 
            // btnVWSetup
            // 
            this.btnVWSetup.Caption = "Setup";
            this.btnVWSetup.Id = 88;
            this.btnVWSetup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVWSetup.ImageOptions.Image")));
            this.btnVWSetup.Name = "btnVWSetup";
            this.btnVWSetup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnVWSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVWSetup_ItemClick);
            // 
            // btnVWShow
            // 
            this.btnVWShow.Caption = "Video wall";
            this.btnVWShow.Id = 89;
            this.btnVWShow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVWShow.ImageOptions.Image")));
            this.btnVWShow.Name = "btnVWShow";
            this.btnVWShow.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnVWShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVWShow_ItemClick);
            // 
            // btnVWInfo
            // 
            this.btnVWInfo.Caption = "Info";
            this.btnVWInfo.Id = 90;
            this.btnVWInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVWInfo.ImageOptions.Image")));
            this.btnVWInfo.Name = "btnVWInfo";
            this.btnVWInfo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnVWInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVWInfo_ItemClick);
            // 
            // btnMeetRemoveSelectedEvent
            // 
            this.btnMeetRemoveSelectedEvent.Caption = "Remove selected event";
            this.btnMeetRemoveSelectedEvent.Id = 91;
            this.btnMeetRemoveSelectedEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetRemoveSelectedEvent.ImageOptions.Image")));
            this.btnMeetRemoveSelectedEvent.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetRemoveSelectedEvent.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetRemoveSelectedEvent.Name = "btnMeetRemoveSelectedEvent";
            this.btnMeetRemoveSelectedEvent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetRemoveSelectedEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetRemoveSelectedEvent_ItemClick);
            // 
            // btnMeetDuplicateSelectedEvent
            // 
            this.btnMeetDuplicateSelectedEvent.Caption = "Duplicate selected event";
            this.btnMeetDuplicateSelectedEvent.Id = 92;
            this.btnMeetDuplicateSelectedEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetDuplicateSelectedEvent.ImageOptions.Image")));
            this.btnMeetDuplicateSelectedEvent.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetDuplicateSelectedEvent.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetDuplicateSelectedEvent.Name = "btnMeetDuplicateSelectedEvent";
            this.btnMeetDuplicateSelectedEvent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetDuplicateSelectedEvent.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMeetDuplicateSelectedEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetDuplicateSelectedEvent_ItemClick);
            // 
            // btnMeetEditEvent
            // 
            this.btnMeetEditEvent.Caption = "Edit event entries";
            this.btnMeetEditEvent.Id = 93;
            this.btnMeetEditEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetEditEvent.ImageOptions.Image")));
            this.btnMeetEditEvent.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetEditEvent.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetEditEvent.Name = "btnMeetEditEvent";
            this.btnMeetEditEvent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetEditEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetEditEvent_ItemClick);
            // 
            // btnMeetEditSwimmer
            // 
            this.btnMeetEditSwimmer.Caption = "Edit swimmer entries";
            this.btnMeetEditSwimmer.Id = 94;
            this.btnMeetEditSwimmer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetEditSwimmer.ImageOptions.Image")));
            this.btnMeetEditSwimmer.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetEditSwimmer.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetEditSwimmer.Name = "btnMeetEditSwimmer";
            this.btnMeetEditSwimmer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetEditSwimmer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetEditSwimmer_ItemClick);
            // 
            // btnMeetSettings
            // 
            this.btnMeetSettings.Caption = "Meet settings";
            this.btnMeetSettings.Id = 98;
            this.btnMeetSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetSettings.ImageOptions.Image")));
            this.btnMeetSettings.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetSettings.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetSettings.Name = "btnMeetSettings";
            this.btnMeetSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetSettings_ItemClick);
            // 
            // btnMeetClean
            // 
            this.btnMeetClean.Caption = "Clean";
            this.btnMeetClean.Id = 99;
            this.btnMeetClean.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetClean.ImageOptions.Image")));
            this.btnMeetClean.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnMeetClean.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnMeetClean.Name = "btnMeetClean";
            this.btnMeetClean.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetClean.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetClean_ItemClick);
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 100;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            this.skinDropDownButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEntriesAddClub
            // 
            this.btnEntriesAddClub.Caption = "Add club";
            this.btnEntriesAddClub.Id = 101;
            this.btnEntriesAddClub.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesAddClub.ImageOptions.Image")));
            this.btnEntriesAddClub.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesAddClub.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesAddClub.Name = "btnEntriesAddClub";
            this.btnEntriesAddClub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesAddClub.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesAddClub_ItemClick);
            // 
            // btnEntriesRemoveClub
            // 
            this.btnEntriesRemoveClub.Caption = "Remove club";
            this.btnEntriesRemoveClub.Id = 102;
            this.btnEntriesRemoveClub.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesRemoveClub.ImageOptions.Image")));
            this.btnEntriesRemoveClub.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesRemoveClub.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesRemoveClub.Name = "btnEntriesRemoveClub";
            this.btnEntriesRemoveClub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesRemoveClub.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesRemoveClub_ItemClick);
            // 
            // btnEntriesEditClub
            // 
            this.btnEntriesEditClub.Caption = "Edit club";
            this.btnEntriesEditClub.Id = 103;
            this.btnEntriesEditClub.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesEditClub.ImageOptions.Image")));
            this.btnEntriesEditClub.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesEditClub.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesEditClub.Name = "btnEntriesEditClub";
            this.btnEntriesEditClub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesEditClub.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesEditClub_ItemClick);
            // 
            // btnEntriesAddSwimmer
            // 
            this.btnEntriesAddSwimmer.Caption = "Add swimmer";
            this.btnEntriesAddSwimmer.Id = 104;
            this.btnEntriesAddSwimmer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesAddSwimmer.ImageOptions.Image")));
            this.btnEntriesAddSwimmer.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesAddSwimmer.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesAddSwimmer.Name = "btnEntriesAddSwimmer";
            this.btnEntriesAddSwimmer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesAddSwimmer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesAddSwimmer_ItemClick);
            // 
            // btnEntriesRemoveSwimmer
            // 
            this.btnEntriesRemoveSwimmer.Caption = "Remove swimmer";
            this.btnEntriesRemoveSwimmer.Id = 105;
            this.btnEntriesRemoveSwimmer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesRemoveSwimmer.ImageOptions.Image")));
            this.btnEntriesRemoveSwimmer.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesRemoveSwimmer.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesRemoveSwimmer.Name = "btnEntriesRemoveSwimmer";
            this.btnEntriesRemoveSwimmer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesRemoveSwimmer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesRemoveSwimmer_ItemClick);
            // 
            // btnRemoveRelay
            // 
            this.btnRemoveRelay.Caption = "Remove relay";
            this.btnRemoveRelay.Id = 106;
            this.btnRemoveRelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRelay.ImageOptions.Image")));
            this.btnRemoveRelay.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnRemoveRelay.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnRemoveRelay.Name = "btnRemoveRelay";
            this.btnRemoveRelay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRemoveRelay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveRelay_ItemClick);
            // 
            // btnEntriesAddEvent
            // 
            this.btnEntriesAddEvent.Caption = "Add event";
            this.btnEntriesAddEvent.Id = 107;
            this.btnEntriesAddEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesAddEvent.ImageOptions.Image")));
            this.btnEntriesAddEvent.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesAddEvent.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesAddEvent.Name = "btnEntriesAddEvent";
            this.btnEntriesAddEvent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesAddEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesAddEvent_ItemClick);
            // 
            // btnEntriesRemoveEvent
            // 
            this.btnEntriesRemoveEvent.Caption = "Remove event";
            this.btnEntriesRemoveEvent.Id = 108;
            this.btnEntriesRemoveEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesRemoveEvent.ImageOptions.Image")));
            this.btnEntriesRemoveEvent.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesRemoveEvent.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesRemoveEvent.Name = "btnEntriesRemoveEvent";
            this.btnEntriesRemoveEvent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesRemoveEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesRemoveEvent_ItemClick);
            // 
            // btnEntriesImport
            // 
            this.btnEntriesImport.Caption = "Import XML";
            this.btnEntriesImport.Id = 109;
            this.btnEntriesImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesImport.ImageOptions.Image")));
            this.btnEntriesImport.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesImport.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesImport.Name = "btnEntriesImport";
            this.btnEntriesImport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesImport_ItemClick);
            // 
            // btnEntriesExport
            // 
            this.btnEntriesExport.Caption = "Export XML";
            this.btnEntriesExport.Id = 110;
            this.btnEntriesExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesExport.ImageOptions.Image")));
            this.btnEntriesExport.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesExport.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesExport.Name = "btnEntriesExport";
            this.btnEntriesExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesExport_ItemClick);
            // 
            // btnEntriesEditSwimmer
            // 
            this.btnEntriesEditSwimmer.Caption = "Edit swimmer";
            this.btnEntriesEditSwimmer.Id = 111;
            this.btnEntriesEditSwimmer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntriesEditSwimmer.ImageOptions.Image")));
            this.btnEntriesEditSwimmer.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnEntriesEditSwimmer.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnEntriesEditSwimmer.Name = "btnEntriesEditSwimmer";
            this.btnEntriesEditSwimmer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEntriesEditSwimmer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntriesEditSwimmer_ItemClick);
            // 
            // btnStartListCreate
            // 
            this.btnStartListCreate.Caption = "Create Start list";
            this.btnStartListCreate.Id = 112;
            this.btnStartListCreate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListCreate.ImageOptions.Image")));
            this.btnStartListCreate.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListCreate.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListCreate.Name = "btnStartListCreate";
            this.btnStartListCreate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListCreate_ItemClick);
            // 
            // btnStartListDelete
            // 
            this.btnStartListDelete.Caption = "Delete Start List";
            this.btnStartListDelete.Id = 113;
            this.btnStartListDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListDelete.ImageOptions.Image")));
            this.btnStartListDelete.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListDelete.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListDelete.Name = "btnStartListDelete";
            this.btnStartListDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListDelete_ItemClick);
            // 
            // btnStartListSchedule
            // 
            this.btnStartListSchedule.Caption = "Calculate schedule";
            this.btnStartListSchedule.Id = 114;
            this.btnStartListSchedule.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListSchedule.ImageOptions.Image")));
            this.btnStartListSchedule.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListSchedule.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListSchedule.Name = "btnStartListSchedule";
            this.btnStartListSchedule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListSchedule_ItemClick);
            // 
            // btnStartListReseed
            // 
            this.btnStartListReseed.Caption = "Reseed";
            this.btnStartListReseed.Id = 115;
            this.btnStartListReseed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListReseed.ImageOptions.Image")));
            this.btnStartListReseed.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListReseed.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListReseed.Name = "btnStartListReseed";
            this.btnStartListReseed.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListReseed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListReseed_ItemClick);
            // 
            // btnStartListAddheat
            // 
            this.btnStartListAddheat.Caption = "Add heat";
            this.btnStartListAddheat.Id = 117;
            this.btnStartListAddheat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListAddheat.ImageOptions.Image")));
            this.btnStartListAddheat.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListAddheat.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListAddheat.Name = "btnStartListAddheat";
            this.btnStartListAddheat.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListAddheat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListAddheat_ItemClick);
            // 
            // btnStartListDeleteHeat
            // 
            this.btnStartListDeleteHeat.Caption = "Delete heat";
            this.btnStartListDeleteHeat.Id = 118;
            this.btnStartListDeleteHeat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListDeleteHeat.ImageOptions.Image")));
            this.btnStartListDeleteHeat.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListDeleteHeat.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListDeleteHeat.Name = "btnStartListDeleteHeat";
            this.btnStartListDeleteHeat.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListDeleteHeat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListDeleteHeat_ItemClick);
            // 
            // btnStartListAddswimmerlane
            // 
            this.btnStartListAddswimmerlane.ActAsDropDown = true;
            this.btnStartListAddswimmerlane.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnStartListAddswimmerlane.Caption = "Add swimmer to lane";
            this.btnStartListAddswimmerlane.DropDownControl = this.popupMenu2;
            this.btnStartListAddswimmerlane.Id = 120;
            this.btnStartListAddswimmerlane.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListAddswimmerlane.ImageOptions.Image")));
            this.btnStartListAddswimmerlane.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListAddswimmerlane.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListAddswimmerlane.Name = "btnStartListAddswimmerlane";
            this.btnStartListAddswimmerlane.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonMainTab;
            // 
            // btnStartListMoveSwimmerToLane
            // 
            this.btnStartListMoveSwimmerToLane.ActAsDropDown = true;
            this.btnStartListMoveSwimmerToLane.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnStartListMoveSwimmerToLane.Caption = "Move swimmer to lane";
            this.btnStartListMoveSwimmerToLane.DropDownControl = this.popupMenu3;
            this.btnStartListMoveSwimmerToLane.Id = 121;
            this.btnStartListMoveSwimmerToLane.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListMoveSwimmerToLane.ImageOptions.Image")));
            this.btnStartListMoveSwimmerToLane.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListMoveSwimmerToLane.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListMoveSwimmerToLane.Name = "btnStartListMoveSwimmerToLane";
            this.btnStartListMoveSwimmerToLane.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // popupMenu3
            // 
            this.popupMenu3.Name = "popupMenu3";
            this.popupMenu3.Ribbon = this.ribbonMainTab;
            // 
            // btnStartListDeleteEntry
            // 
            this.btnStartListDeleteEntry.Caption = "Delete swimmer entry";
            this.btnStartListDeleteEntry.Id = 122;
            this.btnStartListDeleteEntry.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartListDeleteEntry.ImageOptions.Image")));
            this.btnStartListDeleteEntry.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGray;
            this.btnStartListDeleteEntry.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btnStartListDeleteEntry.Name = "btnStartListDeleteEntry";
            this.btnStartListDeleteEntry.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStartListDeleteEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartListDeleteEntry_ItemClick);
            // 
            // btnMeetCategories
            // 
            this.btnMeetCategories.Caption = "Categories";
            this.btnMeetCategories.Id = 124;
            this.btnMeetCategories.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetCategories.ImageOptions.Image")));
            this.btnMeetCategories.Name = "btnMeetCategories";
            this.btnMeetCategories.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetCategories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetCategories_ItemClick);
            // 
            // btnMeetReports
            // 
            this.btnMeetReports.Caption = "Reports";
            this.btnMeetReports.Id = 125;
            this.btnMeetReports.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetReports.ImageOptions.Image")));
            this.btnMeetReports.Name = "btnMeetReports";
            this.btnMeetReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeetReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetReports_ItemClick);
        }
    }
}
