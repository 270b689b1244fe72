/*
 * Creates the main form's ribbon, menus, panels and dialogs, sets their captions, images and click
 * handlers, then passes the remaining setup to three later initialization parts.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Security.Cryptography;

using System.ComponentModel;
using System.Runtime.Serialization.Json;

namespace SyneLin
{
    public partial class frmMeetManagerMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
		/// <summary>
		/// The three part calls at the end use components created here, so they must stay after
		/// these assignments.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeetManagerMain));
			this.ribbonMainTab = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
			this.barNewMeetbtn = new DevExpress.XtraBars.BarButtonItem();
			this.btnOpenMeet = new DevExpress.XtraBars.BarButtonItem();
			this.btnMenuImportAll = new DevExpress.XtraBars.BarSubItem();
			this.btnImportSplash = new DevExpress.XtraBars.BarButtonItem();
			this.btnOmegaMeet = new DevExpress.XtraBars.BarButtonItem();
			this.btnAppMenuLenex = new DevExpress.XtraBars.BarButtonItem();
			this.btnAppMenuHytek = new DevExpress.XtraBars.BarButtonItem();
			this.btnMenuExportAll = new DevExpress.XtraBars.BarSubItem();
			this.btnMenuExportSplash = new DevExpress.XtraBars.BarButtonItem();
			this.btnMenuExportOmega = new DevExpress.XtraBars.BarButtonItem();
			this.btnMenuExportLenex = new DevExpress.XtraBars.BarButtonItem();
			this.btnSaveMeet = new DevExpress.XtraBars.BarButtonItem();
			this.btnCloseMeet = new DevExpress.XtraBars.BarButtonItem();
			this.btnSaveMeetAs = new DevExpress.XtraBars.BarButtonItem();
			this.barTimingSettings = new DevExpress.XtraBars.BarButtonItem();
			this.barSolriVanSettings = new DevExpress.XtraBars.BarButtonItem();
			this.barVideoWallbtn = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
			this.barLanguage = new DevExpress.XtraBars.BarSubItem();
			this.barEnglishLanguage = new DevExpress.XtraBars.BarButtonItem();
			this.barSpanishLanguage = new DevExpress.XtraBars.BarButtonItem();
			this.barRussianLanguage = new DevExpress.XtraBars.BarButtonItem();
			this.btnExitApp = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barNewMeet = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.menuQuickTiming = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.menuDorrotraSwimConfig = new DevExpress.XtraBars.BarButtonItem();
			this.menuSplashFile = new DevExpress.XtraBars.BarButtonItem();
			this.menuSplashConnection = new DevExpress.XtraBars.BarButtonItem();
			this.menuCSVConnection = new DevExpress.XtraBars.BarButtonItem();
			this.menuDorrotraMini = new DevExpress.XtraBars.BarButtonItem();
			this.menuDorrotra8H = new DevExpress.XtraBars.BarButtonItem();
			this.menuDisplay = new DevExpress.XtraBars.BarButtonItem();
			this.menuSimulator = new DevExpress.XtraBars.BarButtonItem();
			this.menuReconnect = new DevExpress.XtraBars.BarButtonItem();
			this.menuSwimmers = new DevExpress.XtraBars.BarButtonItem();
			this.menuEventStandings = new DevExpress.XtraBars.BarButtonItem();
			this.menuLogWindow = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.menuVersion = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetRemoveDay = new DevExpress.XtraBars.BarButtonItem();
			this.staticSwimProjectStatus = new DevExpress.XtraBars.BarStaticItem();
			this.btnmeetAddDay = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintEntries = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintFinalEntries = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetAddSession = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetRemoveSession = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetRemoveSessionEvents = new DevExpress.XtraBars.BarButtonItem();
			this.menuEntryListTemplate = new DevExpress.XtraBars.BarButtonItem();
			this.btnVideoWall = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
			this.btnCategory = new DevExpress.XtraBars.BarButtonItem();
			this.btnRecords = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewMeet = new DevExpress.XtraBars.BarButtonItem();
			this.others = new DevExpress.XtraBars.BarStaticItem();
			this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
			this.barWorkspaceMenuItem1 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
			this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
			this.barNewMeetAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnOpenMeetAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnImportSplashAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnOmegaMeetAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnExitAppAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnSaveMeetAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnSaveMeetAsAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnCloseMeetAux = new DevExpress.XtraBars.BarButtonItem();
			this.barTimingSettingsAux = new DevExpress.XtraBars.BarButtonItem();
			this.barSolriVanSettingsAux = new DevExpress.XtraBars.BarButtonItem();
			this.btnVWSetup = new DevExpress.XtraBars.BarButtonItem();
			this.btnVWShow = new DevExpress.XtraBars.BarButtonItem();
			this.btnVWInfo = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetRemoveSelectedEvent = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetDuplicateSelectedEvent = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetEditEvent = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetEditSwimmer = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetSettings = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetClean = new DevExpress.XtraBars.BarButtonItem();
			this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
			this.btnEntriesAddClub = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesRemoveClub = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesEditClub = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesAddSwimmer = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesRemoveSwimmer = new DevExpress.XtraBars.BarButtonItem();
			this.btnRemoveRelay = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesAddEvent = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesRemoveEvent = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesImport = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesExport = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesEditSwimmer = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListSchedule = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListReseed = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListAddheat = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListDeleteHeat = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListAddswimmerlane = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnStartListMoveSwimmerToLane = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnStartListDeleteEntry = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetCategories = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetReports = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetRecords = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesReport = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListReports = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunMeetCategories = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunMeetTiming = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunMeetReports = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunMeetRecords = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunMeetVideoWall = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesAddRelay = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesEditRelay = new DevExpress.XtraBars.BarButtonItem();
			this.btnEntriesRemoveRelay = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.btnStartListReassign = new DevExpress.XtraBars.BarButtonItem();
			this.btnStartListMoveSwimmerHeat = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu4 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnRunMeetRaceControl = new DevExpress.XtraBars.BarButtonItem();
			this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
			this.btnAppSkin = new DevExpress.XtraBars.BarButtonItem();
			this.popupSkinsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnSkinDark = new DevExpress.XtraBars.BarButtonItem();
			this.btnSkinLight = new DevExpress.XtraBars.BarButtonItem();
			this.btnSkinBlue = new DevExpress.XtraBars.BarButtonItem();
			this.btnMeetTimingSettings = new DevExpress.XtraBars.BarButtonItem();
			this.btnVWOff = new DevExpress.XtraBars.BarButtonItem();
			this.btnUpdateSplash = new DevExpress.XtraBars.BarCheckItem();
			this.btnStartListSplashSettings = new DevExpress.XtraBars.BarButtonItem();
			this.btnLenexImport = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
			this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
			this.popupHelp = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnHelpMeet = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpImport = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpEntries = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpStartLists = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpResults = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpTimingSettings = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpRaceControl = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpSimulator = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpRecords = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpVideoWall = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpReports = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpSplash = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelpCategories = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.btnCheckUpdates = new DevExpress.XtraBars.BarStaticItem();
			this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
			this.btnHytekImport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonExportOmega = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonExportSplash = new DevExpress.XtraBars.BarButtonItem();
			this.btnImportAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportSplash = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportOmega = new DevExpress.XtraBars.BarButtonItem();
			this.sampleBoton = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportLenex = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunMeetSplashAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnVWLanguage = new DevExpress.XtraBars.BarButtonItem();
			this.popupVWLanguage = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnVWLangES = new DevExpress.XtraBars.BarButtonItem();
			this.btnVWLangCA = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
			this.ribbonAppTab = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.groupApp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageImport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.groupSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonMeetTab = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.MeetButtonsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.MeetCategRecGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.MeetSettingsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonEntriesTab = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.EntriesButtonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.EntriesXMLButtonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.EntriesReportGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStartListTab = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.StartListButtonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.splashExportGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.StartListReportGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonRunMeetTab = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.RunMeetCategReportGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.RunMeetVideoWallGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.RunMeetSettingsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.runMeetSplashGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.runMeetRaceControlGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonVideoTab = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonVW = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.meetStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.mnuRecentFiles = new DevExpress.XtraBars.PopupMenu(this.components);
			this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
			this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
			this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
			this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
			this.mainFormImages = new DevExpress.Utils.ImageCollection(this.components);
			this.ribbonBlank = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.panelMain = new DevExpress.XtraEditors.PanelControl();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.panelMenu = new DevExpress.XtraEditors.PanelControl();
			this.panelRecent = new DevExpress.XtraEditors.PanelControl();
			this.labelRecent = new DevExpress.XtraEditors.LabelControl();
			this.recentFiles = new DevExpress.XtraEditors.ImageListBoxControl();
			this.imageFiles = new DevExpress.Utils.ImageCollection(this.components);
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.panelButtons = new DevExpress.XtraEditors.PanelControl();
			this.btnMainHytek = new DevExpress.XtraEditors.SimpleButton();
			this.btnMainLenex = new DevExpress.XtraEditors.SimpleButton();
			this.btnMainOmega = new DevExpress.XtraEditors.SimpleButton();
			this.btnMainSplash = new DevExpress.XtraEditors.SimpleButton();
			this.btnMainOpen = new DevExpress.XtraEditors.SimpleButton();
			this.btnMainNewMeet = new DevExpress.XtraEditors.SimpleButton();
			this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
			this.imageCountry32 = new DevExpress.Utils.ImageCollection(this.components);
			this.recentFilesToolTipControler = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbonMainTab)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupSkinsMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupVWLanguage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mnuRecentFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainFormImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelMenu)).BeginInit();
			this.panelMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelRecent)).BeginInit();
			this.panelRecent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recentFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCountry32)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonMainTab
			// 
			this.ribbonMainTab.ApplicationButtonDropDownControl = this.appMenu;
			this.ribbonMainTab.ApplicationButtonImageOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
			this.ribbonMainTab.ExpandCollapseItem.AllowDrawArrowInMenu = false;
			this.ribbonMainTab.ExpandCollapseItem.AllowRightClickInMenu = false;
			this.ribbonMainTab.ExpandCollapseItem.Id = 0;
			this.ribbonMainTab.Images = this.ribbonImageCollection;
			this.ribbonMainTab.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonMainTab.ExpandCollapseItem,
            this.ribbonMainTab.SearchEditItem,
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.menuQuickTiming,
            this.barButtonItem8,
            this.menuDorrotraSwimConfig,
            this.menuSplashFile,
            this.menuSplashConnection,
            this.menuCSVConnection,
            this.menuDorrotraMini,
            this.menuDorrotra8H,
            this.menuDisplay,
            this.menuSimulator,
            this.menuReconnect,
            this.menuSwimmers,
            this.menuEventStandings,
            this.menuLogWindow,
            this.barButtonItem1,
            this.menuVersion,
            this.btnMeetRemoveDay,
            this.staticSwimProjectStatus,
            this.btnmeetAddDay,
            this.barButtonItem6,
            this.btnPrintEntries,
            this.btnPrintFinalEntries,
            this.btnMeetAddSession,
            this.btnMeetRemoveSession,
            this.btnMeetRemoveSessionEvents,
            this.menuEntryListTemplate,
            this.btnVideoWall,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.btnCategory,
            this.btnRecords,
            this.btnNewMeet,
            this.barNewMeetbtn,
            this.barNewMeet,
            this.btnOpenMeet,
            this.btnImportSplash,
            this.btnOmegaMeet,
            this.btnSaveMeet,
            this.btnSaveMeetAs,
            this.btnCloseMeet,
            this.btnExitApp,
            this.others,
            this.barVideoWallbtn,
            this.barButtonItem11,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barTimingSettings,
            this.barSolriVanSettings,
            this.barDockingMenuItem1,
            this.barWorkspaceMenuItem1,
            this.barLanguage,
            this.barEnglishLanguage,
            this.barSpanishLanguage,
            this.barNewMeetAux,
            this.btnOpenMeetAux,
            this.btnImportSplashAux,
            this.btnOmegaMeetAux,
            this.btnExitAppAux,
            this.btnSaveMeetAux,
            this.btnSaveMeetAsAux,
            this.btnCloseMeetAux,
            this.barTimingSettingsAux,
            this.barSolriVanSettingsAux,
            this.btnVWSetup,
            this.btnVWShow,
            this.btnVWInfo,
            this.btnMeetRemoveSelectedEvent,
            this.btnMeetDuplicateSelectedEvent,
            this.btnMeetEditEvent,
            this.btnMeetEditSwimmer,
            this.btnMeetSettings,
            this.btnMeetClean,
            this.skinDropDownButtonItem1,
            this.btnEntriesAddClub,
            this.btnEntriesRemoveClub,
            this.btnEntriesEditClub,
            this.btnEntriesAddSwimmer,
            this.btnEntriesRemoveSwimmer,
            this.btnRemoveRelay,
            this.btnEntriesAddEvent,
            this.btnEntriesRemoveEvent,
            this.btnEntriesImport,
            this.btnEntriesExport,
            this.btnEntriesEditSwimmer,
            this.btnStartListCreate,
            this.btnStartListDelete,
            this.btnStartListSchedule,
            this.btnStartListReseed,
            this.btnStartListAddheat,
            this.btnStartListDeleteHeat,
            this.btnStartListAddswimmerlane,
            this.btnStartListMoveSwimmerToLane,
            this.btnStartListDeleteEntry,
            this.btnMeetCategories,
            this.btnMeetReports,
            this.btnMeetRecords,
            this.btnEntriesReport,
            this.btnStartListReports,
            this.btnRunMeetCategories,
            this.btnRunMeetTiming,
            this.btnRunMeetReports,
            this.btnRunMeetRecords,
            this.btnRunMeetVideoWall,
            this.btnEntriesAddRelay,
            this.btnEntriesEditRelay,
            this.btnEntriesRemoveRelay,
            this.barSubItem3,
            this.btnStartListReassign,
            this.btnStartListMoveSwimmerHeat,
            this.btnRunMeetRaceControl,
            this.barHeaderItem1,
            this.btnAppSkin,
            this.btnSkinDark,
            this.btnSkinLight,
            this.btnSkinBlue,
            this.btnMeetTimingSettings,
            this.btnVWOff,
            this.btnUpdateSplash,
            this.btnStartListSplashSettings,
            this.btnLenexImport,
            this.barSubItem4,
            this.btnAppMenuLenex,
            this.btnUpdate,
            this.btnHelp,
            this.btnHelpMeet,
            this.btnHelpImport,
            this.btnHelpEntries,
            this.btnHelpStartLists,
            this.btnHelpResults,
            this.btnHelpTimingSettings,
            this.btnHelpRaceControl,
            this.btnHelpSimulator,
            this.btnHelpRecords,
            this.btnHelpVideoWall,
            this.btnHelpReports,
            this.btnHelpSplash,
            this.btnHelpCategories,
            this.barStaticItem1,
            this.btnCheckUpdates,
            this.barSubItem5,
            this.barRussianLanguage,
            this.btnHytekImport,
            this.btnAppMenuHytek,
            this.barButtonExportOmega,
            this.barButtonExportSplash,
            this.btnImportAll,
            this.btnExportAll,
            this.btnMenuImportAll,
            this.btnMenuExportAll,
            this.btnExportSplash,
            this.btnExportOmega,
            this.btnMenuExportSplash,
            this.btnMenuExportOmega,
            this.sampleBoton,
            this.btnExportLenex,
            this.btnMenuExportLenex,
            this.btnRunMeetSplashAll,
            this.btnVWLanguage,
            this.btnVWLangES,
            this.btnVWLangCA});
			this.ribbonMainTab.LargeImages = this.ribbonImageCollectionLarge;
			this.ribbonMainTab.Location = new System.Drawing.Point(0, 0);
			this.ribbonMainTab.MaxItemId = 194;
			this.ribbonMainTab.Name = "ribbonMainTab";
			this.ribbonMainTab.PageHeaderItemLinks.Add(this.btnCheckUpdates);
			this.ribbonMainTab.PageHeaderItemLinks.Add(this.btnHelp);
			this.ribbonMainTab.PageHeaderItemLinks.Add(this.barSubItem5);
			this.ribbonMainTab.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonAppTab,
            this.ribbonMeetTab,
            this.ribbonEntriesTab,
            this.ribbonStartListTab,
            this.ribbonRunMeetTab,
            this.ribbonVideoTab});
			this.ribbonMainTab.PopupMenuAlignment = DevExpress.XtraBars.PopupMenuAlignment.Left;
			this.ribbonMainTab.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
			this.ribbonMainTab.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
			this.ribbonMainTab.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
			this.ribbonMainTab.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonMainTab.ShowToolbarCustomizeItem = false;
			this.ribbonMainTab.Size = new System.Drawing.Size(1353, 147);
			this.ribbonMainTab.StatusBar = this.meetStatusBar;
			this.ribbonMainTab.Toolbar.ShowCustomizeItem = false;
			this.ribbonMainTab.SelectedPageChanged += new System.EventHandler(this.ribbonMainTab_SelectedPageChanged);
			// 
			// appMenu
			// 
			this.appMenu.ItemLinks.Add(this.barNewMeetbtn);
			this.appMenu.ItemLinks.Add(this.btnOpenMeet);
			this.appMenu.ItemLinks.Add(this.btnMenuImportAll);
			this.appMenu.ItemLinks.Add(this.btnMenuExportAll);
			this.appMenu.ItemLinks.Add(this.btnSaveMeet);
			this.appMenu.ItemLinks.Add(this.btnCloseMeet);
			this.appMenu.ItemLinks.Add(this.btnSaveMeetAs);
			this.appMenu.ItemLinks.Add(this.barTimingSettings, true);
			this.appMenu.ItemLinks.Add(this.barSolriVanSettings);
			this.appMenu.ItemLinks.Add(this.barVideoWallbtn, true);
			this.appMenu.ItemLinks.Add(this.barLanguage);
			this.appMenu.ItemLinks.Add(this.btnExitApp, true);
			this.appMenu.Name = "appMenu";
			this.appMenu.Ribbon = this.ribbonMainTab;
			// 
			// barNewMeetbtn
			// 
			this.barNewMeetbtn.Caption = "New Meet";
			this.barNewMeetbtn.Id = 56;
			this.barNewMeetbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barNewMeetbtn.ImageOptions.Image")));
			this.barNewMeetbtn.Name = "barNewMeetbtn";
			this.barNewMeetbtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewMeetbtn_ItemClick);
			// 
			// btnOpenMeet
			// 
			this.btnOpenMeet.Caption = "Open Meet";
			this.btnOpenMeet.Id = 58;
			this.btnOpenMeet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenMeet.ImageOptions.Image")));
			this.btnOpenMeet.Name = "btnOpenMeet";
			this.btnOpenMeet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenMeet_ItemClick);
			// 
			// btnMenuImportAll
			// 
			this.btnMenuImportAll.Caption = "Import";
			this.btnMenuImportAll.Id = 181;
			this.btnMenuImportAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuImportAll.ImageOptions.Image")));
			this.btnMenuImportAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportSplash),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOmegaMeet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAppMenuLenex),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAppMenuHytek)});
			this.btnMenuImportAll.Name = "btnMenuImportAll";
			// 
			// btnImportSplash
			// 
			this.btnImportSplash.Caption = "Import Splash Meet";
			this.btnImportSplash.Id = 59;
			this.btnImportSplash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSplash.ImageOptions.Image")));
			this.btnImportSplash.Name = "btnImportSplash";
			this.btnImportSplash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportSplash_ItemClick);
			// 
			// btnOmegaMeet
			// 
			this.btnOmegaMeet.Caption = "Import Omega Meet";
			this.btnOmegaMeet.Id = 60;
			this.btnOmegaMeet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOmegaMeet.ImageOptions.Image")));
			this.btnOmegaMeet.Name = "btnOmegaMeet";
			this.btnOmegaMeet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOmegaMeet_ItemClick);
			// 
			// btnAppMenuLenex
			// 
			this.btnAppMenuLenex.Caption = "Import Lenex";
			this.btnAppMenuLenex.Id = 155;
			this.btnAppMenuLenex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAppMenuLenex.ImageOptions.Image")));
			this.btnAppMenuLenex.Name = "btnAppMenuLenex";
			this.btnAppMenuLenex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAppMenuLenex_ItemClick);
			// 
			// btnAppMenuHytek
			// 
			this.btnAppMenuHytek.Caption = "Import Hytek";
			this.btnAppMenuHytek.Id = 176;
			this.btnAppMenuHytek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAppMenuHytek.ImageOptions.Image")));
			this.btnAppMenuHytek.Name = "btnAppMenuHytek";
			this.btnAppMenuHytek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAppMenuHytek_ItemClick);
			// 
			// btnMenuExportAll
			// 
			this.btnMenuExportAll.Caption = "Export";
			this.btnMenuExportAll.Id = 182;
			this.btnMenuExportAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuExportAll.ImageOptions.Image")));
			this.btnMenuExportAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuExportSplash),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuExportOmega),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuExportLenex)});
			this.btnMenuExportAll.Name = "btnMenuExportAll";
			// 
			// btnMenuExportSplash
			// 
			this.btnMenuExportSplash.Caption = "Export Splash";
			this.btnMenuExportSplash.Id = 185;
			this.btnMenuExportSplash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuExportSplash.ImageOptions.Image")));
			this.btnMenuExportSplash.Name = "btnMenuExportSplash";
			this.btnMenuExportSplash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuExportSplash_ItemClick);
			// 
			// btnMenuExportOmega
			// 
			this.btnMenuExportOmega.Caption = "Export Omega";
			this.btnMenuExportOmega.Id = 186;
			this.btnMenuExportOmega.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuExportOmega.ImageOptions.Image")));
			this.btnMenuExportOmega.Name = "btnMenuExportOmega";
			this.btnMenuExportOmega.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuExportOmega_ItemClick);
			// 
			// btnMenuExportLenex
			// 
			this.btnMenuExportLenex.Caption = "Export Lenex";
			this.btnMenuExportLenex.Id = 189;
			this.btnMenuExportLenex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuExportLenex.ImageOptions.Image")));
			this.btnMenuExportLenex.Name = "btnMenuExportLenex";
			this.btnMenuExportLenex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuExportLenex_ItemClick);
			// 
			// btnSaveMeet
			// 
			this.btnSaveMeet.Caption = "Save Meet";
			this.btnSaveMeet.Id = 61;
			this.btnSaveMeet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMeet.ImageOptions.Image")));
			this.btnSaveMeet.Name = "btnSaveMeet";
			this.btnSaveMeet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveMeet_ItemClick);
			// 
			// btnCloseMeet
			// 
			this.btnCloseMeet.Caption = "Close Meet";
			this.btnCloseMeet.Id = 63;
			this.btnCloseMeet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseMeet.ImageOptions.Image")));
			this.btnCloseMeet.Name = "btnCloseMeet";
			this.btnCloseMeet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseMeet_ItemClick);
			// 
			// btnSaveMeetAs
			// 
			this.btnSaveMeetAs.Caption = "Save Meet as";
			this.btnSaveMeetAs.Id = 62;
			this.btnSaveMeetAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMeetAs.ImageOptions.Image")));
			this.btnSaveMeetAs.Name = "btnSaveMeetAs";
			this.btnSaveMeetAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveMeetAs_ItemClick);
			// 
			// barTimingSettings
			// 
			this.barTimingSettings.Caption = "Timing Settings";
			this.barTimingSettings.Id = 70;
			this.barTimingSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barTimingSettings.ImageOptions.Image")));
			this.barTimingSettings.Name = "barTimingSettings";
			this.barTimingSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTimingSettings_ItemClick);
			// 
			// barSolriVanSettings
			// 
			this.barSolriVanSettings.Caption = "SolriVan Settings";
			this.barSolriVanSettings.Id = 71;
			this.barSolriVanSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSolriVanSettings.ImageOptions.Image")));
			this.barSolriVanSettings.Name = "barSolriVanSettings";
			this.barSolriVanSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barSolriVanSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSolriVanSettings_ItemClick);
			// 
			// barVideoWallbtn
			// 
			this.barVideoWallbtn.Caption = "Video wall";
			this.barVideoWallbtn.Id = 66;
			this.barVideoWallbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barVideoWallbtn.ImageOptions.Image")));
			this.barVideoWallbtn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18)});
			this.barVideoWallbtn.Name = "barVideoWallbtn";
			// 
			// barButtonItem11
			// 
			this.barButtonItem11.Caption = "Setup";
			this.barButtonItem11.Id = 67;
			this.barButtonItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.Image")));
			this.barButtonItem11.Name = "barButtonItem11";
			this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick_1);
			// 
			// barButtonItem17
			// 
			this.barButtonItem17.Caption = "Show video wall";
			this.barButtonItem17.Id = 68;
			this.barButtonItem17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.Image")));
			this.barButtonItem17.Name = "barButtonItem17";
			this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
			// 
			// barButtonItem18
			// 
			this.barButtonItem18.Caption = "Display general info";
			this.barButtonItem18.Id = 69;
			this.barButtonItem18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem18.ImageOptions.Image")));
			this.barButtonItem18.Name = "barButtonItem18";
			this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
			// 
			// barLanguage
			// 
			this.barLanguage.Caption = "Language";
			this.barLanguage.Id = 74;
			this.barLanguage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLanguage.ImageOptions.Image")));
			this.barLanguage.ImageOptions.ImageIndex = 30;
			this.barLanguage.ImageOptions.LargeImageIndex = 49;
			this.barLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEnglishLanguage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSpanishLanguage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRussianLanguage)});
			this.barLanguage.Name = "barLanguage";
			// 
			// barEnglishLanguage
			// 
			this.barEnglishLanguage.Caption = "English";
			this.barEnglishLanguage.Id = 75;
			this.barEnglishLanguage.ImageOptions.ImageIndex = 24;
			this.barEnglishLanguage.ImageOptions.LargeImageIndex = 79;
			this.barEnglishLanguage.Name = "barEnglishLanguage";
			this.barEnglishLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEnglishLanguage_ItemClick);
			// 
			// barSpanishLanguage
			// 
			this.barSpanishLanguage.Caption = "Spanish";
			this.barSpanishLanguage.Id = 76;
			this.barSpanishLanguage.ImageOptions.ImageIndex = 22;
			this.barSpanishLanguage.ImageOptions.LargeImageIndex = 78;
			this.barSpanishLanguage.Name = "barSpanishLanguage";
			this.barSpanishLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSpanishLanguage_ItemClick);
			// 
			// barRussianLanguage
			// 
			this.barRussianLanguage.Caption = "Russian";
			this.barRussianLanguage.Id = 174;
			this.barRussianLanguage.ImageOptions.ImageIndex = 23;
			this.barRussianLanguage.ImageOptions.LargeImageIndex = 92;
			this.barRussianLanguage.Name = "barRussianLanguage";
			this.barRussianLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRussianLanguage_ItemClick);
			// 
			// btnExitApp
			// 
			this.btnExitApp.Caption = "Quit";
			this.btnExitApp.Id = 64;
			this.btnExitApp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExitApp.ImageOptions.Image")));
			this.btnExitApp.Name = "btnExitApp";
			this.btnExitApp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExitApp_ItemClick);
			// 
			// ribbonImageCollection
			// 
			this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
			this.ribbonImageCollection.Images.SetKeyName(0, "Ribbon_New_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(1, "Ribbon_Open_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(2, "Ribbon_Close_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(3, "Ribbon_Find_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(5, "Ribbon_SaveAs_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(6, "Ribbon_Exit_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(7, "Ribbon_Content_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(8, "Ribbon_Info_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(9, "Ribbon_Bold_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(10, "Ribbon_Italic_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(11, "Ribbon_Underline_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(12, "Ribbon_AlignLeft_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(13, "Ribbon_AlignCenter_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(14, "Ribbon_AlignRight_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(15, "acquisition_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(16, "taltania_acquisitions_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(17, "taltania_save_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(18, "taltania_open16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(19, "taltania_template_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(20, "adquisitions_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(21, "FRENCH.png");
			this.ribbonImageCollection.Images.SetKeyName(22, "SPANISH.png");
			this.ribbonImageCollection.Images.SetKeyName(23, "RUSSIAN.png");
			this.ribbonImageCollection.Images.SetKeyName(24, "ENGLISH.png");
			this.ribbonImageCollection.Images.SetKeyName(25, "PORTUGUES.png");
			this.ribbonImageCollection.Images.SetKeyName(26, "CATALAN.png");
			this.ribbonImageCollection.Images.SetKeyName(27, "ITALIAN.png");
			this.ribbonImageCollection.Images.SetKeyName(28, "check_for_updates32x32.png");
			this.ribbonImageCollection.Images.SetKeyName(29, "taltaniaDesktop_16x16.png");
			this.ribbonImageCollection.Images.SetKeyName(30, "menu_0004s_0000_language.png");
			this.ribbonImageCollection.Images.SetKeyName(31, "menu_0004s_0001_theme.png");
			this.ribbonImageCollection.Images.SetKeyName(32, "menu_0004s_0002_Layer-8.png");
			this.ribbonImageCollection.Images.SetKeyName(33, "resultado_0002s_0004_adquisiciones.png");
			this.ribbonImageCollection.Images.SetKeyName(34, "icon-shortcut-adquisitions.png");
			this.ribbonImageCollection.Images.SetKeyName(35, "cerrar-panel-columna.png");
			this.ribbonImageCollection.Images.SetKeyName(36, "icon-login.png");
			this.ribbonImageCollection.Images.SetKeyName(37, "icon-user-logged.png");
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Ne";
			this.barSubItem1.Id = 2;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barNewMeet)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barNewMeet
			// 
			this.barNewMeet.Caption = "New Meet";
			this.barNewMeet.Id = 57;
			this.barNewMeet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barNewMeet.ImageOptions.Image")));
			this.barNewMeet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barNewMeet.ImageOptions.LargeImage")));
			this.barNewMeet.Name = "barNewMeet";
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "New";
			this.barSubItem2.Hint = "New";
			this.barSubItem2.Id = 4;
			this.barSubItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.Image")));
			this.barSubItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.LargeImage")));
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "From MeetManager";
			this.barButtonItem3.Id = 5;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "From SplashMeet Manager";
			this.barButtonItem4.Id = 6;
			this.barButtonItem4.Name = "barButtonItem4";
			// 
			// menuQuickTiming
			// 
			this.menuQuickTiming.Caption = "QuickTiming";
			this.menuQuickTiming.Hint = "QuickTiming";
			this.menuQuickTiming.Id = 7;
			this.menuQuickTiming.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuQuickTiming.ImageOptions.Image")));
			this.menuQuickTiming.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuQuickTiming.ImageOptions.LargeImage")));
			this.menuQuickTiming.Name = "menuQuickTiming";
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "MeetManager";
			this.barButtonItem8.Id = 9;
			this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
			this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
			this.barButtonItem8.Name = "barButtonItem8";
			// 
			// menuDorrotraSwimConfig
			// 
			this.menuDorrotraSwimConfig.Caption = "Dorrotra Swim";
			this.menuDorrotraSwimConfig.Id = 10;
			this.menuDorrotraSwimConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuDorrotraSwimConfig.ImageOptions.Image")));
			this.menuDorrotraSwimConfig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuDorrotraSwimConfig.ImageOptions.LargeImage")));
			this.menuDorrotraSwimConfig.Name = "menuDorrotraSwimConfig";
			// 
			// menuSplashFile
			// 
			this.menuSplashFile.Caption = "Splash MeetManager File";
			this.menuSplashFile.Hint = "Splash MeetManager File";
			this.menuSplashFile.Id = 12;
			this.menuSplashFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuSplashFile.ImageOptions.Image")));
			this.menuSplashFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuSplashFile.ImageOptions.LargeImage")));
			this.menuSplashFile.Name = "menuSplashFile";
			// 
			// menuSplashConnection
			// 
			this.menuSplashConnection.Caption = "Splash MeetManager Connection";
			this.menuSplashConnection.Hint = "Splash MeetManager Connection";
			this.menuSplashConnection.Id = 13;
			this.menuSplashConnection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuSplashConnection.ImageOptions.Image")));
			this.menuSplashConnection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuSplashConnection.ImageOptions.LargeImage")));
			this.menuSplashConnection.Name = "menuSplashConnection";
			// 
			// menuCSVConnection
			// 
			this.menuCSVConnection.Caption = "CSV";
			this.menuCSVConnection.Hint = "CSV";
			this.menuCSVConnection.Id = 14;
			this.menuCSVConnection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuCSVConnection.ImageOptions.Image")));
			this.menuCSVConnection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuCSVConnection.ImageOptions.LargeImage")));
			this.menuCSVConnection.Name = "menuCSVConnection";
			// 
			// menuDorrotraMini
			// 
			this.menuDorrotraMini.Caption = "Dorrotra Swim Mini";
			this.menuDorrotraMini.Id = 16;
			this.menuDorrotraMini.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuDorrotraMini.ImageOptions.Image")));
			this.menuDorrotraMini.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuDorrotraMini.ImageOptions.LargeImage")));
			this.menuDorrotraMini.Name = "menuDorrotraMini";
			// 
			// menuDorrotra8H
			// 
			this.menuDorrotra8H.Caption = "Dorrotra Swim8H - Lines";
			this.menuDorrotra8H.Id = 17;
			this.menuDorrotra8H.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuDorrotra8H.ImageOptions.Image")));
			this.menuDorrotra8H.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuDorrotra8H.ImageOptions.LargeImage")));
			this.menuDorrotra8H.Name = "menuDorrotra8H";
			// 
			// menuDisplay
			// 
			this.menuDisplay.Caption = "Display";
			this.menuDisplay.Id = 18;
			this.menuDisplay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuDisplay.ImageOptions.Image")));
			this.menuDisplay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuDisplay.ImageOptions.LargeImage")));
			this.menuDisplay.Name = "menuDisplay";
			// 
			// menuSimulator
			// 
			this.menuSimulator.Caption = "Simulator (Mock)";
			this.menuSimulator.Id = 19;
			this.menuSimulator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuSimulator.ImageOptions.Image")));
			this.menuSimulator.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuSimulator.ImageOptions.LargeImage")));
			this.menuSimulator.Name = "menuSimulator";
			// 
			// menuReconnect
			// 
			this.menuReconnect.Caption = "Reconnect";
			this.menuReconnect.Id = 20;
			this.menuReconnect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuReconnect.ImageOptions.Image")));
			this.menuReconnect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuReconnect.ImageOptions.LargeImage")));
			this.menuReconnect.Name = "menuReconnect";
			// 
			// menuSwimmers
			// 
			this.menuSwimmers.Caption = "Swimmers";
			this.menuSwimmers.Id = 21;
			this.menuSwimmers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuSwimmers.ImageOptions.Image")));
			this.menuSwimmers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuSwimmers.ImageOptions.LargeImage")));
			this.menuSwimmers.Name = "menuSwimmers";
			// 
			// menuEventStandings
			// 
			this.menuEventStandings.Caption = "Event Standings";
			this.menuEventStandings.Id = 22;
			this.menuEventStandings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuEventStandings.ImageOptions.Image")));
			this.menuEventStandings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuEventStandings.ImageOptions.LargeImage")));
			this.menuEventStandings.Name = "menuEventStandings";
			// 
			// menuLogWindow
			// 
			this.menuLogWindow.Caption = "Log Window";
			this.menuLogWindow.Id = 23;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
        }
    }
}
