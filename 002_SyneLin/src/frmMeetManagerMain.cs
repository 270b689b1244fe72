/*
 * Main ribbon window of the meet manager: it declares the DevExpress ribbon, its menus and panels,
 * and the form's own state such as the cache folder path, the updater and a wait-overlay handle.
 * Field initializers run first, then the constructor builds the controls with InitializeComponent,
 * calls checkUpdateWeb, and hooks a tooltip controller to the recent-files list. The tooltip
 * handler reads the list's selected csRecentFile and shows its Value. OnLoad lets the base class
 * raise the Load event and then calls csScreenLoadManager.Hide, so that call comes after every
 * Load subscriber has finished.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using SyneLin.AppActions.AutoUpdate;
using SyneLin.AppActions.Common;
using SyneLin.DataModel.Settings;
using SyneLin.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyneLin
{
    public partial class frmMeetManagerMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Starts false when the form is constructed.
        /// </summary>
        bool exitButton = false;
        /// <summary>
        /// Built in a field initializer, so it is set before the constructor body runs. The two
        /// parts are joined with plain string concatenation rather than Path.Combine, so no
        /// separator is added between them. The LOCAL_CACHE setting must start with a separator
        /// itself. For example, "C:\Users\x\AppData\Roaming" + "\Cache" gives
        /// "C:\Users\x\AppData\Roaming\Cache", while a value of "Cache" would give
        /// "...\RoamingCache".
        /// </summary>
        string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Settings.Default.LOCAL_CACHE;

        /// <summary>
        /// Application autoupdater
        /// </summary>
        public csCustomAutoUpdater updater;

        /// <summary>
        /// Handle to a DevExpress overlay splash screen. It stays null until an overlay is shown.
        /// With DevExpress, such a handle is closed by passing it back to
        /// SplashScreenManager.CloseOverlayForm.
        /// </summary>
        private IOverlaySplashScreenHandle waitHandle;

        /// <summary>
        /// Defaults to false until some code assigns it. Anything that reads it before then sees
        /// "no internet".
        /// </summary>
        private bool internetAvailable;

        /// <summary>
        /// Designer-managed container, declared here alongside the designer's control fields.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root ribbon that hosts the pages declared below: meet, entries, start list, run meet,
        /// app and video. The page and group fields further down are its children.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonMainTab;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem menuQuickTiming;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem menuDorrotraSwimConfig;
        private DevExpress.XtraBars.BarButtonItem menuSplashFile;
        private DevExpress.XtraBars.BarButtonItem menuSplashConnection;
        private DevExpress.XtraBars.BarButtonItem menuCSVConnection;
        private DevExpress.XtraBars.BarButtonItem menuDorrotraMini;
        private DevExpress.XtraBars.BarButtonItem menuDorrotra8H;
        private DevExpress.XtraBars.BarButtonItem menuDisplay;
        private DevExpress.XtraBars.BarButtonItem menuSimulator;
        private DevExpress.XtraBars.BarButtonItem menuReconnect;
        private DevExpress.XtraBars.BarButtonItem menuSwimmers;
        private DevExpress.XtraBars.BarButtonItem menuEventStandings;
        private DevExpress.XtraBars.BarButtonItem menuLogWindow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem menuVersion;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonMeetTab;
        /// <summary>
        /// File dialogs used for opening and saving meet files. They are declared as designer
        /// fields, so they exist as soon as InitializeComponent has run.
        /// </summary>
        private DevExpress.XtraEditors.XtraOpenFileDialog openMeetDialog;
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        /// <summary>
        /// Popup menu declared next to the application menu items, separate from the recent-files
        /// list box on the start panel.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu mnuRecentFiles;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MeetButtonsGroup;
        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveDay;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar meetStatusBar;
        private DevExpress.XtraBars.BarStaticItem staticSwimProjectStatus;
        private DevExpress.XtraBars.BarButtonItem btnmeetAddDay;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnPrintEntries;
        private DevExpress.XtraBars.BarButtonItem btnPrintFinalEntries;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem btnMeetAddSession;
        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveSession;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        /// <summary>
        /// Tabbed MDI manager, so child windows opened inside this form appear as tabs rather than
        /// floating windows.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveSessionEvents;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem menuEntryListTemplate;
        private DevExpress.XtraBars.BarButtonItem btnVideoWall;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem btnCategory;
        private DevExpress.XtraBars.BarButtonItem btnRecords;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonEntriesTab;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup EntriesButtonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonStartListTab;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup StartListButtonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonRunMeetTab;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RunMeetSettingsGroup;
        private DevExpress.XtraBars.BarButtonItem btnNewMeet;
        /// <summary>
        /// Application menu of the ribbon. Many of its commands come in pairs with an "Aux" twin on
        /// the app ribbon page, such as btnOpenMeet and btnOpenMeetAux, so the same command is
        /// reachable from both places.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.BarButtonItem barNewMeetbtn;
        private DevExpress.XtraBars.BarButtonItem barNewMeet;
        private DevExpress.XtraBars.BarButtonItem btnOpenMeet;
        private DevExpress.XtraBars.BarButtonItem btnImportSplash;
        private DevExpress.XtraBars.BarButtonItem btnOmegaMeet;
        private DevExpress.XtraBars.BarButtonItem btnSaveMeet;
        private DevExpress.XtraBars.BarButtonItem btnSaveMeetAs;
        private DevExpress.XtraBars.BarButtonItem btnCloseMeet;
        private DevExpress.XtraBars.BarButtonItem btnExitApp;
        private DevExpress.XtraBars.BarStaticItem others;
        private DevExpress.XtraBars.BarSubItem barVideoWallbtn;
        private DevExpress.XtraBars.BarButtonItem barTimingSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barSolriVanSettings;
        private DevExpress.XtraBars.BarSubItem barLanguage;
        private DevExpress.XtraBars.BarButtonItem barEnglishLanguage;
        private DevExpress.XtraBars.BarButtonItem barSpanishLanguage;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.BarWorkspaceMenuItem barWorkspaceMenuItem1;
        /// <summary>
        /// Workspace manager paired with barWorkspaceMenuItem1. That menu item lists the saved
        /// layouts this manager holds.
        /// </summary>
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.BarButtonItem barNewMeetAux;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonAppTab;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupApp;
        private DevExpress.XtraBars.BarButtonItem btnOpenMeetAux;
        private DevExpress.XtraBars.BarButtonItem btnImportSplashAux;
        private DevExpress.XtraBars.BarButtonItem btnOmegaMeetAux;
        private DevExpress.XtraBars.BarButtonItem btnExitAppAux;
        private DevExpress.XtraBars.BarButtonItem btnSaveMeetAux;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupSettings;
        private DevExpress.XtraBars.BarButtonItem btnSaveMeetAsAux;
        private DevExpress.XtraBars.BarButtonItem btnCloseMeetAux;
        private DevExpress.XtraBars.BarButtonItem barTimingSettingsAux;
        private DevExpress.XtraBars.BarButtonItem barSolriVanSettingsAux;
        private DevExpress.XtraBars.BarButtonItem btnVWSetup;
        private DevExpress.XtraBars.BarButtonItem btnVWShow;
        private DevExpress.XtraBars.BarButtonItem btnVWInfo;
        private DevExpress.XtraBars.BarButtonItem btnMeetRemoveSelectedEvent;
        private DevExpress.XtraBars.BarButtonItem btnMeetDuplicateSelectedEvent;
        private DevExpress.XtraBars.BarButtonItem btnMeetEditEvent;
        private DevExpress.XtraBars.BarButtonItem btnMeetEditSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnMeetSettings;
        private DevExpress.XtraBars.BarButtonItem btnMeetClean;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddClub;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveClub;
        private DevExpress.XtraBars.BarButtonItem btnEntriesEditClub;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnRemoveRelay;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddEvent;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveEvent;
        private DevExpress.XtraBars.BarButtonItem btnEntriesImport;
        private DevExpress.XtraBars.BarButtonItem btnEntriesExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup EntriesXMLButtonGroup;
        private DevExpress.XtraBars.BarButtonItem btnEntriesEditSwimmer;
        private DevExpress.XtraBars.BarButtonItem btnStartListCreate;
        private DevExpress.XtraBars.BarButtonItem btnStartListDelete;
        private DevExpress.XtraBars.BarButtonItem btnStartListSchedule;
        private DevExpress.XtraBars.BarButtonItem btnStartListReseed;
        private DevExpress.XtraBars.BarButtonItem btnStartListAddheat;
        private DevExpress.XtraBars.BarButtonItem btnStartListDeleteHeat;
        private DevExpress.XtraBars.BarButtonItem btnStartListAddswimmerlane;
        private DevExpress.XtraBars.BarButtonItem btnStartListMoveSwimmerToLane;
        private DevExpress.XtraBars.BarButtonItem btnStartListDeleteEntry;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MeetSettingsGroup;
        private DevExpress.XtraBars.BarButtonItem btnMeetCategories;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MeetCategRecGroup;
        private DevExpress.XtraBars.BarButtonItem btnMeetReports;
        private DevExpress.XtraBars.BarButtonItem btnMeetRecords;
        private DevExpress.XtraBars.BarButtonItem btnEntriesReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup EntriesReportGroup;
        private DevExpress.XtraBars.BarButtonItem btnStartListReports;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup StartListReportGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RunMeetCategReportGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RunMeetVideoWallGroup;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetCategories;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetTiming;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetReports;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetRecords;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetVideoWall;
        private DevExpress.XtraBars.BarButtonItem btnEntriesAddRelay;
        private DevExpress.XtraBars.BarButtonItem btnEntriesEditRelay;
        private DevExpress.XtraBars.BarButtonItem btnEntriesRemoveRelay;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.PopupMenu popupSkinsMenu;
        private DevExpress.XtraBars.BarButtonItem btnStartListReassign;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.PopupMenu popupMenu3;
        private DevExpress.XtraBars.BarButtonItem btnStartListMoveSwimmerHeat;
        private DevExpress.XtraBars.PopupMenu popupMenu4;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetRaceControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup runMeetRaceControlGroup;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem btnAppSkin;
        private DevExpress.XtraBars.BarButtonItem btnSkinDark;
        private DevExpress.XtraBars.BarButtonItem btnSkinLight;
        private DevExpress.XtraBars.BarButtonItem btnSkinBlue;
        /// <summary>
        /// Several image collections back the ribbon items, the file list and the country flags:
        /// mainFormImages, ribbonImageCollection, ribbonImageCollectionLarge, imageFiles and
        /// imageCountry32.
        /// </summary>
        private DevExpress.Utils.ImageCollection mainFormImages;
        private DevExpress.XtraBars.BarButtonItem btnMeetTimingSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonBlank;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelMenu;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnMainNewMeet;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton btnMainOmega;
        private DevExpress.XtraEditors.SimpleButton btnMainSplash;
        private DevExpress.XtraEditors.SimpleButton btnMainOpen;
        /// <summary>
        /// Recent-files list on the start panel. The tooltip handler below treats its selected item
        /// as a csRecentFile. An item of any other type gets no tooltip.
        /// </summary>
        private DevExpress.XtraEditors.ImageListBoxControl recentFiles;
        private DevExpress.XtraEditors.PanelControl panelRecent;
        private DevExpress.Utils.ImageCollection imageFiles;
        /// <summary>
        /// Embedded WinForms WebBrowser control, declared alongside the start-panel controls
        /// (panelMain, panelRecent, recentFiles).
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraEditors.LabelControl labelRecent;
        private DevExpress.XtraBars.BarButtonItem btnVWOff;
        private DevExpress.XtraBars.BarCheckItem btnUpdateSplash;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup splashExportGroup;
        private DevExpress.XtraBars.BarButtonItem btnStartListSplashSettings;
        private DevExpress.XtraBars.BarButtonItem btnLenexImport;
        private DevExpress.XtraBars.BarButtonItem btnAppMenuLenex;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraEditors.SimpleButton btnMainLenex;
        private DevExpress.Utils.ImageCollection ribbonImageCollection;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.PopupMenu popupHelp;
        private DevExpress.XtraBars.BarButtonItem btnHelpMeet;
        private DevExpress.XtraBars.BarButtonItem btnHelpImport;
        private DevExpress.XtraBars.BarButtonItem btnHelpEntries;
        private DevExpress.XtraBars.BarButtonItem btnHelpStartLists;
        private DevExpress.XtraBars.BarButtonItem btnHelpResults;
        private DevExpress.XtraBars.BarButtonItem btnHelpTimingSettings;
        private DevExpress.XtraBars.BarButtonItem btnHelpRaceControl;
        private DevExpress.XtraBars.BarButtonItem btnHelpSimulator;
        private DevExpress.XtraBars.BarButtonItem btnHelpRecords;
        private DevExpress.XtraBars.BarButtonItem btnHelpVideoWall;
        private DevExpress.XtraBars.BarButtonItem btnHelpReports;
        private DevExpress.XtraBars.BarButtonItem btnHelpSplash;
        private DevExpress.XtraBars.BarButtonItem btnHelpCategories;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem btnCheckUpdates;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barRussianLanguage;
        private DevExpress.Utils.ImageCollection imageCountry32;
        private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        private DevExpress.XtraBars.BarButtonItem btnHytekImport;
        private DevExpress.XtraBars.BarButtonItem btnAppMenuHytek;
        private DevExpress.XtraEditors.SimpleButton btnMainHytek;
        private DevExpress.XtraBars.BarButtonItem barButtonExportOmega;
        private DevExpress.XtraBars.BarButtonItem barButtonExportSplash;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageImport;
        private DevExpress.XtraBars.BarButtonItem btnImportAll;
        private DevExpress.XtraBars.BarSubItem btnMenuImportAll;
        private DevExpress.XtraBars.BarSubItem btnMenuExportAll;
        private DevExpress.XtraBars.BarButtonItem btnExportAll;
        private DevExpress.XtraBars.BarButtonItem btnExportSplash;
        private DevExpress.XtraBars.BarButtonItem btnExportOmega;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageExport;
        private DevExpress.XtraBars.BarButtonItem btnMenuExportSplash;
        private DevExpress.XtraBars.BarButtonItem btnMenuExportOmega;
        private DevExpress.XtraBars.BarButtonItem sampleBoton;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonVideoTab;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonVW;
        private DevExpress.XtraBars.BarButtonItem btnMenuExportLenex;
        private DevExpress.XtraBars.BarButtonItem btnExportLenex;
        private DevExpress.XtraBars.BarButtonItem btnRunMeetSplashAll;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup runMeetSplashGroup;
        private DevExpress.XtraBars.BarButtonItem btnVWLanguage;
        private DevExpress.XtraBars.PopupMenu popupVWLanguage;
        private DevExpress.XtraBars.BarButtonItem btnVWLangES;
        private DevExpress.XtraBars.BarButtonItem btnVWLangCA;
        /// <summary>
        /// Tooltip controller that the constructor attaches to recentFiles and wires to
        /// ToolTipController_GetActiveObjectInfo.
        /// </summary>
        private DevExpress.Utils.ToolTipController recentFilesToolTipControler;

        /// <summary>
        /// The construction order matters. InitializeComponent must come first, because the update
        /// check and the tooltip wiring both run afterwards and the tooltip wiring uses designer
        /// fields that would still be null before it.
        /// </summary>
        public frmMeetManagerMain()
        {
            // Creates and lays out every designer field declared above. Until it returns,
            // recentFiles and recentFilesToolTipControler are null.
            InitializeComponent();
            //Ejecutar el Autoupdater
            checkUpdateWeb();

            //Activa la opción de mostrar los recentes
            this.recentFilesToolTipControler.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController_GetActiveObjectInfo);
            // The controller is attached only after its event handler is subscribed. From this
            // point, hovering over the list raises GetActiveObjectInfo, which in turn calls the
            // handler below.
            this.recentFiles.ToolTipController = this.recentFilesToolTipControler;
        }

        // Custom method to provide tooltip information.
        private void ToolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Every failure is swallowed, and e.Info is then left unset. In that case the
            // controller shows no tooltip rather than raising an error inside the UI event.
            try
            {
                // The text comes from the list's current selection, not from a hit test at the
                // pointer position. If nothing is selected, or the item is not a csRecentFile, the
                // "as" cast yields null. The next line then throws a NullReferenceException, which
                // the catch absorbs.
                csRecentFile file = this.recentFiles.SelectedItem as csRecentFile;
                // The csRecentFile itself is passed as the tooltip's identifying object.
                // DevExpress compares this object between calls to decide whether the tooltip must
                // be refreshed, so moving to a different selected file updates the text. A null
                // Value would throw here and also end up in the catch.
                e.Info = new DevExpress.Utils.ToolTipControlInfo(file, file.Value.ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Procesa el evento de la aplicación Load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base call raises the Load event. Every handler attached to Load therefore runs
            // before the next line.
            base.OnLoad(e);
            // Runs once the Load handlers have returned, so it happens at the end of the form's
            // load sequence rather than before the Load handlers.
            csScreenLoadManager.Hide();
        }
    }
}
