/*
 * Builds this control's screen: it creates the child controls and image lists, places them in
 * their groups and tabs, and hooks their events to handler methods defined elsewhere in the class.
 */
#pragma warning disable IDE1006,IDE0063

using DevExpress.XtraPrinting;
using SyneLin.Timing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraReports.UI;
using System.Media;
using SyneLin;
using System.Text;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;

namespace SyneLin
{
    public partial class ctrlTreeMeet : DevExpress.XtraEditors.XtraUserControl, SyneLin.Timing.csDeviceInterface
    {
        /// <summary>
        /// Each BeginInit or SuspendLayout call near the top is matched by an EndInit or
        /// ResumeLayout call at the bottom, so settings are applied together. The three tree lists
        /// share imageTree, so changing its image order changes their state icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlTreeMeet));
            this.groupPreview = new DevExpress.XtraEditors.GroupControl();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.statusHeats = new System.Windows.Forms.StatusStrip();
            this.groupEvents = new DevExpress.XtraEditors.GroupControl();
            this.groupFilters = new DevExpress.XtraEditors.GroupControl();
            this.labelFilterGender = new DevExpress.XtraEditors.GroupControl();
            this.labelFilterStroke = new DevExpress.XtraEditors.GroupControl();
            this.btnCheckMixed = new DevExpress.XtraEditors.CheckButton();
            this.btnCheckFemale = new DevExpress.XtraEditors.CheckButton();
            this.btncheckMale = new DevExpress.XtraEditors.CheckButton();
            this.labelMedley = new DevExpress.XtraEditors.LabelControl();
            this.labelBack = new DevExpress.XtraEditors.LabelControl();
            this.labelBreast = new DevExpress.XtraEditors.LabelControl();
            this.labelFly = new DevExpress.XtraEditors.LabelControl();
            this.labelFree = new DevExpress.XtraEditors.LabelControl();
            this.btnCheckMedley = new DevExpress.XtraEditors.CheckButton();
            this.btnCheckBack = new DevExpress.XtraEditors.CheckButton();
            this.btnCheckBreast = new DevExpress.XtraEditors.CheckButton();
            this.btnCheckFly = new DevExpress.XtraEditors.CheckButton();
            this.btnCheckFree = new DevExpress.XtraEditors.CheckButton();
            this.cbEventsList = new DevExpress.XtraEditors.ListBoxControl();
            this.btnAddToSession = new DevExpress.XtraEditors.SimpleButton();
            this.statusEvents = new System.Windows.Forms.StatusStrip();
            this.btnNewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.groupSessions = new DevExpress.XtraEditors.GroupControl();
            this.labelTimeStart = new DevExpress.XtraEditors.LabelControl();
            this.timeStartData = new DevExpress.XtraEditors.TimeEdit();
            this.labelDateStart = new DevExpress.XtraEditors.LabelControl();
            this.dateSessionStart = new DevExpress.XtraEditors.DateEdit();
            this.txtNumberEvents = new DevExpress.XtraEditors.TextEdit();
            this.labelEventsnumber = new DevExpress.XtraEditors.LabelControl();
            this.comboSessions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDays = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSessions = new DevExpress.XtraEditors.LabelControl();
            this.labelDays = new DevExpress.XtraEditors.LabelControl();
            this.EntriesPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ConnectionPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonTabFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.imageButtons = new DevExpress.Utils.ImageCollection(this.components);
            this.dpiAwareImageCollection1 = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.logoTaltania = new DevExpress.XtraReports.UI.XRPictureBox();
            this.imagesOld = new DevExpress.Utils.ImageCollection(this.components);
            this.tabHeats = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageHeat = new DevExpress.XtraTab.XtraTabPage();
            this.groupHeat = new DevExpress.XtraEditors.GroupControl();
            this.checkExport = new DevExpress.XtraEditors.CheckEdit();
            this.btnExportSettings = new DevExpress.XtraEditors.SimpleButton();
            this.imageExport = new DevExpress.Utils.ImageCollection(this.components);
            this.btnVideoWallResults = new DevExpress.XtraEditors.SimpleButton();
            this.labelEvent = new DevExpress.XtraEditors.LabelControl();
            this.separatorSplash = new DevExpress.XtraEditors.SeparatorControl();
            this.labelHeat = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.btnShowHeat = new DevExpress.XtraEditors.SimpleButton();
            this.btnHeatPresentation = new DevExpress.XtraEditors.SimpleButton();
            this.btnOfficialResults = new DevExpress.XtraEditors.SimpleButton();
            this.groupGrid = new DevExpress.XtraEditors.GroupControl();
            this.treeHeatResults = new DevExpress.XtraTreeList.TreeList();
            this.heatResultBar = new System.Windows.Forms.StatusStrip();
            this.btnOnVideoWall = new DevExpress.XtraEditors.SimpleButton();
            this.btnSplashAllHeats = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearResults = new DevExpress.XtraEditors.SimpleButton();
            this.btnOffVideoWall = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportHeat = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveResults = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevHeat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextHeat = new DevExpress.XtraEditors.SimpleButton();
            this.groupRankHighRes = new DevExpress.XtraEditors.GroupControl();
            this.tabRank = new DevExpress.XtraTab.XtraTabPage();
            this.groupTabRank = new DevExpress.XtraEditors.GroupControl();
            this.checkFINAPoints = new DevExpress.XtraEditors.CheckEdit();
            this.btnMenuPopUp = new DevExpress.XtraEditors.DropDownButton();
            this.treeRanking = new DevExpress.XtraTreeList.TreeList();
            this.statusRankBar = new System.Windows.Forms.StatusStrip();
            this.btnGenerateNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSwimOff = new DevExpress.XtraEditors.SimpleButton();
            this.labelParent = new DevExpress.XtraEditors.LabelControl();
            this.labelRanking = new DevExpress.XtraEditors.LabelControl();
            this.labelHeatsFinished = new DevExpress.XtraEditors.LabelControl();
            this.labelParentTab = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            this.groupPreview.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).BeginInit();
            this.groupEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilters)).BeginInit();
            this.groupFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelFilterGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFilterStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEventsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSessions)).BeginInit();
            this.groupSessions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStartData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSessionStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSessionStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSessions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHeats)).BeginInit();
            this.tabHeats.SuspendLayout();
            this.tabPageHeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeat)).BeginInit();
            this.groupHeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorSplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
            this.groupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeHeatResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRankHighRes)).BeginInit();
            this.tabRank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTabRank)).BeginInit();
            this.groupTabRank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFINAPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeRanking)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPreview
            // 
            this.groupPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPreview.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPreview.AppearanceCaption.Options.UseFont = true;
            this.groupPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupPreview.Controls.Add(this.toolStripContainer1);
            this.groupPreview.Controls.Add(this.treeMeetPreview);
            this.groupPreview.Controls.Add(this.statusHeats);
            this.groupPreview.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupPreview.Location = new System.Drawing.Point(3, 3);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Size = new System.Drawing.Size(722, 683);
            this.groupPreview.TabIndex = 49;
            this.groupPreview.Text = "Programa competición - Vista previa";
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(150, 150);
            this.toolStripContainer1.Location = new System.Drawing.Point(715, 661);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(150, 175);
            this.toolStripContainer1.TabIndex = 71;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeMeetPreview.Appearance.BandPanel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.treeMeetPreview.Appearance.BandPanel.Options.UseFont = true;
            this.treeMeetPreview.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Appearance.Row.Options.UseFont = true;
            this.treeMeetPreview.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.treeMeetPreview.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.treeMeetPreview.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeMeetPreview.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeMeetPreview.Appearance.SelectedRow.Options.UseFont = true;
            this.treeMeetPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeMeetPreview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Location = new System.Drawing.Point(5, 3);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeMeetPreview.OptionsPrint.AutoWidth = false;
            this.treeMeetPreview.OptionsPrint.PrintAllNodes = true;
            this.treeMeetPreview.OptionsPrint.PrintHorzLines = false;
            this.treeMeetPreview.OptionsPrint.PrintPreview = true;
            this.treeMeetPreview.OptionsPrint.PrintReportFooter = false;
            this.treeMeetPreview.OptionsPrint.PrintVertLines = false;
            this.treeMeetPreview.OptionsSelection.UseIndicatorForSelection = true;
            this.treeMeetPreview.Size = new System.Drawing.Size(712, 654);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 0;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            this.treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
            this.treeMeetPreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeMeetPreview_CustomDrawColumnHeader_1);
            this.treeMeetPreview.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeMeetPreview_PopupMenuShowing);
            this.treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "16x16_calendar blue.png");
            this.imageTree.Images.SetKeyName(1, "16x16_time blue.png");
            this.imageTree.Images.SetKeyName(2, "16x16_event blue.png");
            this.imageTree.Images.SetKeyName(3, "16x16_heat blue.png");
            this.imageTree.Images.SetKeyName(4, "16x16_relay blue.png");
            this.imageTree.Images.SetKeyName(5, "16x16_session blue.png");
            this.imageTree.Images.SetKeyName(6, "16x16_calendar blue.png");
            this.imageTree.Images.SetKeyName(7, "16x16_club blue.png");
            this.imageTree.Images.SetKeyName(8, "apply_32x32.png");
            this.imageTree.Images.SetKeyName(9, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(10, "16x16_r yellow copy.png");
            this.imageTree.Images.SetKeyName(11, "16x16_male blue.png");
            this.imageTree.Images.SetKeyName(12, "16x16_female blue.png");
            this.imageTree.Images.SetKeyName(13, "crono-blau-16x16.png");
            this.imageTree.Images.SetKeyName(14, "16x16-medal-oro.png");
            this.imageTree.Images.SetKeyName(15, "16x16_run heat blue.png");
            this.imageTree.Images.SetKeyName(16, "copy_32x32.png");
            this.imageTree.Images.SetKeyName(17, "additem_32x32.png");
            this.imageTree.Images.SetKeyName(18, "STARTLIST_dropdown_replace_swimmer.png");
            this.imageTree.Images.SetKeyName(19, "STARTLIST_dropdown_move_swimmer_to_heat.png");
            this.imageTree.Images.SetKeyName(20, "STARTLIST_dropdown_replace_swimmer.png");
            this.imageTree.Images.SetKeyName(21, "STARTLIST_dropdown_move_swimmer.png");
            this.imageTree.Images.SetKeyName(22, "16x16_swimmer blue.png");
            this.imageTree.Images.SetKeyName(23, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(24, "16x16_club blue.png");
            this.imageTree.Images.SetKeyName(25, "convert_32x32.png");
            this.imageTree.Images.SetKeyName(26, "exclamation-mark.png");
            this.imageTree.Images.SetKeyName(27, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(28, "couple.png");
            this.imageTree.Images.SetKeyName(29, "moveup_32x32.png");
            this.imageTree.Images.SetKeyName(30, "movedown_32x32.png");
            this.imageTree.Images.SetKeyName(31, "16x16_run heat green.png");
            this.imageTree.Images.SetKeyName(32, "16x16_run heat yellow.png");
            this.imageTree.Images.SetKeyName(33, "16x16_run heat yellow.png");
            this.imageTree.Images.SetKeyName(34, "editcontact_32x32.png");
            this.imageTree.Images.SetKeyName(35, "16x16-medal-oro.png");
            this.imageTree.Images.SetKeyName(36, "16x16-medal-plata.png");
            this.imageTree.Images.SetKeyName(37, "16x16-medal-bronce.png");
            this.imageTree.Images.SetKeyName(38, "16x16_q blue.png");
            this.imageTree.Images.SetKeyName(39, "16x16_r yellow copy.png");
            this.imageTree.Images.SetKeyName(40, "ban.png");
            this.imageTree.Images.SetKeyName(41, "16x16_r blue.png");
            this.imageTree.Images.SetKeyName(42, "info.png");
            this.imageTree.Images.SetKeyName(43, "sands-of-time.png");
            this.imageTree.Images.SetKeyName(44, "print (3).png");
            this.imageTree.Images.SetKeyName(45, "time.png");
            this.imageTree.Images.SetKeyName(46, "16x16_heat blue.png");
            this.imageTree.Images.SetKeyName(47, "runmeet_exportar-serie.png");
            this.imageTree.Images.SetKeyName(48, "crono-blau-16x16.png");
            this.imageTree.Images.SetKeyName(49, "a-verd.png");
            this.imageTree.Images.SetKeyName(50, "b-blau.png");
            this.imageTree.Images.SetKeyName(51, "c-groc.png");
            this.imageTree.Images.SetKeyName(52, "d-roig.png");
            this.imageTree.Images.SetKeyName(53, "bolocalization_32x32.png");
            this.imageTree.Images.SetKeyName(54, "status_32x32.png");
            this.imageTree.Images.SetKeyName(55, "world.png");
            this.imageTree.Images.SetKeyName(56, "timer (7).png");
            this.imageTree.Images.SetKeyName(57, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(58, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(59, "16x16_male yellow.png");
            this.imageTree.Images.SetKeyName(60, "16x16_female yellow.png");
            this.imageTree.Images.SetKeyName(61, "16x16_relay yellow.png");
            this.imageTree.Images.SetKeyName(62, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(63, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(64, "16x16_event blue.png");
            this.imageTree.Images.SetKeyName(65, "16x16_event red.png");
            this.imageTree.Images.SetKeyName(66, "16x16_male green.png");
            this.imageTree.Images.SetKeyName(67, "16x16_female green.png");
            this.imageTree.Images.SetKeyName(68, "16x16_relay green.png");
            this.imageTree.Images.SetKeyName(69, "16x16_male red.png");
            this.imageTree.Images.SetKeyName(70, "16x16_female red.png");
            this.imageTree.Images.SetKeyName(71, "16x16_relay red.png");
            this.imageTree.Images.SetKeyName(72, "STARTLIST_dropdown_heat.png");
            this.imageTree.Images.SetKeyName(73, "16x16_swimmer green.png");
            this.imageTree.Images.SetKeyName(74, "16x16_swimmer yellow.png");
            this.imageTree.Images.SetKeyName(75, "16x16_time blue.png");
            this.imageTree.Images.SetKeyName(76, "16x16_time green.png");
            this.imageTree.Images.SetKeyName(77, "16x16_time red.png");
            this.imageTree.Images.SetKeyName(78, "16x16_time yellow.png");
            this.imageTree.Images.SetKeyName(79, "16x16-starcrono-blau.png");
            this.imageTree.Images.SetKeyName(80, "16x16-starcrono-verd.png");
            this.imageTree.Images.SetKeyName(81, "16x16-starcrono-groc.png");
            this.imageTree.Images.SetKeyName(82, "16x16_q green.png");
            this.imageTree.Images.SetKeyName(83, "16x16_q yellow.png");
            this.imageTree.Images.SetKeyName(84, "16x16_q blue.png");
            this.imageTree.Images.SetKeyName(85, "16x16_q red.png");
            this.imageTree.Images.SetKeyName(86, "printer (2).png");
            this.imageTree.Images.SetKeyName(87, "crono-blau-16x16.png");
            this.imageTree.Images.SetKeyName(88, "crono-roig-16x16.png");
            // 
            // statusHeats
            // 
            this.statusHeats.BackColor = System.Drawing.Color.White;
            this.statusHeats.Location = new System.Drawing.Point(0, 661);
            this.statusHeats.Name = "statusHeats";
            this.statusHeats.Size = new System.Drawing.Size(722, 22);
            this.statusHeats.TabIndex = 53;
            this.statusHeats.Text = "statusHeats";
            // 
            // groupEvents
            // 
            this.groupEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupEvents.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupEvents.Appearance.Options.UseBackColor = true;
            this.groupEvents.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEvents.AppearanceCaption.Options.UseFont = true;
            this.groupEvents.Controls.Add(this.groupFilters);
            this.groupEvents.Controls.Add(this.cbEventsList);
            this.groupEvents.Controls.Add(this.btnAddToSession);
            this.groupEvents.Controls.Add(this.statusEvents);
            this.groupEvents.Controls.Add(this.btnNewEvent);
            this.groupEvents.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.groupEvents.Location = new System.Drawing.Point(744, 4);
            this.groupEvents.Name = "groupEvents";
            this.groupEvents.Size = new System.Drawing.Size(403, 682);
            this.groupEvents.TabIndex = 48;
            this.groupEvents.Text = "Programa de pruebas";
            this.groupEvents.Paint += new System.Windows.Forms.PaintEventHandler(this.groupEvents_Paint);
            // 
            // groupFilters
            // 
            this.groupFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupFilters.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupFilters.Appearance.Options.UseBackColor = true;
            this.groupFilters.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupFilters.AppearanceCaption.Options.UseFont = true;
            this.groupFilters.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupFilters.Controls.Add(this.labelFilterGender);
            this.groupFilters.Controls.Add(this.labelFilterStroke);
            this.groupFilters.Controls.Add(this.btnCheckMixed);
            this.groupFilters.Controls.Add(this.btnCheckFemale);
            this.groupFilters.Controls.Add(this.btncheckMale);
            this.groupFilters.Controls.Add(this.labelMedley);
            this.groupFilters.Controls.Add(this.labelBack);
            this.groupFilters.Controls.Add(this.labelBreast);
            this.groupFilters.Controls.Add(this.labelFly);
            this.groupFilters.Controls.Add(this.labelFree);
            this.groupFilters.Controls.Add(this.btnCheckMedley);
            this.groupFilters.Controls.Add(this.btnCheckBack);
            this.groupFilters.Controls.Add(this.btnCheckBreast);
            this.groupFilters.Controls.Add(this.btnCheckFly);
            this.groupFilters.Controls.Add(this.btnCheckFree);
            this.groupFilters.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupFilters.Location = new System.Drawing.Point(218, 27);
            this.groupFilters.Name = "groupFilters";
            this.groupFilters.Size = new System.Drawing.Size(175, 627);
            this.groupFilters.TabIndex = 70;
            this.groupFilters.Text = "Filtrar por estilo";
            // 
            // labelFilterGender
            // 
            this.labelFilterGender.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilterGender.AppearanceCaption.Options.UseFont = true;
            this.labelFilterGender.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelFilterGender.CaptionImageOptions.Image")));
            this.labelFilterGender.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.labelFilterGender.Location = new System.Drawing.Point(17, 321);
            this.labelFilterGender.Name = "labelFilterGender";
            this.labelFilterGender.Size = new System.Drawing.Size(143, 21);
            this.labelFilterGender.TabIndex = 11;
            this.labelFilterGender.Text = "Filter by gender";
            this.labelFilterGender.Paint += new System.Windows.Forms.PaintEventHandler(this.labelFilterGender_Paint);
            // 
            // labelFilterStroke
            // 
            this.labelFilterStroke.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelFilterStroke.Appearance.Options.UseBackColor = true;
            this.labelFilterStroke.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilterStroke.AppearanceCaption.Options.UseFont = true;
            this.labelFilterStroke.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelFilterStroke.CaptionImageOptions.Image")));
            this.labelFilterStroke.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.labelFilterStroke.Location = new System.Drawing.Point(11, 14);
            this.labelFilterStroke.Name = "labelFilterStroke";
            this.labelFilterStroke.Size = new System.Drawing.Size(149, 21);
            this.labelFilterStroke.TabIndex = 10;
            this.labelFilterStroke.Text = "Filter by stroke";
            this.labelFilterStroke.Paint += new System.Windows.Forms.PaintEventHandler(this.labelFilterStroke_Paint);
            // 
            // btnCheckMixed
            // 
            this.btnCheckMixed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckMixed.ImageOptions.Image")));
            this.btnCheckMixed.Location = new System.Drawing.Point(117, 355);
            this.btnCheckMixed.Name = "btnCheckMixed";
            this.btnCheckMixed.Size = new System.Drawing.Size(43, 41);
            this.btnCheckMixed.TabIndex = 7;
            this.btnCheckMixed.ToolTip = "Mixed events";
            this.btnCheckMixed.CheckedChanged += new System.EventHandler(this.btnCheckMixed_CheckedChanged);
            // 
            // btnCheckFemale
            // 
            this.btnCheckFemale.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckFemale.ImageOptions.Image")));
            this.btnCheckFemale.Location = new System.Drawing.Point(17, 355);
            this.btnCheckFemale.Name = "btnCheckFemale";
            this.btnCheckFemale.Size = new System.Drawing.Size(43, 41);
            this.btnCheckFemale.TabIndex = 5;
            this.btnCheckFemale.ToolTip = "Women events";
            this.btnCheckFemale.CheckedChanged += new System.EventHandler(this.btnCheckFemale_CheckedChanged);
            // 
            // btncheckMale
            // 
            this.btncheckMale.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncheckMale.ImageOptions.Image")));
            this.btncheckMale.Location = new System.Drawing.Point(68, 356);
            this.btncheckMale.Name = "btncheckMale";
            this.btncheckMale.Size = new System.Drawing.Size(43, 41);
            this.btncheckMale.TabIndex = 6;
            this.btncheckMale.ToolTip = "Men events";
            this.btncheckMale.CheckedChanged += new System.EventHandler(this.btncheckMale_CheckedChanged);
            // 
            // labelMedley
            // 
            this.labelMedley.Location = new System.Drawing.Point(66, 279);
            this.labelMedley.Name = "labelMedley";
            this.labelMedley.Size = new System.Drawing.Size(34, 13);
            this.labelMedley.TabIndex = 9;
            this.labelMedley.Text = "Medley";
            this.labelMedley.Visible = false;
            // 
            // labelBack
            // 
            this.labelBack.Location = new System.Drawing.Point(66, 227);
            this.labelBack.Name = "labelBack";
            this.labelBack.Size = new System.Drawing.Size(52, 13);
            this.labelBack.TabIndex = 8;
            this.labelBack.Text = "Backstroke";
            this.labelBack.Visible = false;
            // 
            // labelBreast
            // 
            this.labelBreast.Location = new System.Drawing.Point(66, 169);
            this.labelBreast.Name = "labelBreast";
            this.labelBreast.Size = new System.Drawing.Size(61, 13);
            this.labelBreast.TabIndex = 7;
            this.labelBreast.Text = "Breaststroke";
            this.labelBreast.Visible = false;
            // 
            // labelFly
            // 
            this.labelFly.Location = new System.Drawing.Point(66, 107);
            this.labelFly.Name = "labelFly";
            this.labelFly.Size = new System.Drawing.Size(42, 13);
            this.labelFly.TabIndex = 6;
            this.labelFly.Text = "Butterfly";
            this.labelFly.Visible = false;
            // 
            // labelFree
            // 
            this.labelFree.Location = new System.Drawing.Point(66, 50);
            this.labelFree.Name = "labelFree";
            this.labelFree.Size = new System.Drawing.Size(45, 13);
            this.labelFree.TabIndex = 5;
            this.labelFree.Text = "Freestyle";
            this.labelFree.Visible = false;
            // 
            // btnCheckMedley
            // 
            this.btnCheckMedley.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckMedley.ImageOptions.Image")));
            this.btnCheckMedley.Location = new System.Drawing.Point(17, 267);
            this.btnCheckMedley.Name = "btnCheckMedley";
            this.btnCheckMedley.Size = new System.Drawing.Size(143, 41);
            this.btnCheckMedley.TabIndex = 4;
            this.btnCheckMedley.ToolTip = "Medley events";
            this.btnCheckMedley.CheckedChanged += new System.EventHandler(this.btnCheckMedley_CheckedChanged);
            // 
            // btnCheckBack
            // 
            this.btnCheckBack.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckBack.ImageOptions.Image")));
            this.btnCheckBack.Location = new System.Drawing.Point(17, 213);
            this.btnCheckBack.Name = "btnCheckBack";
            this.btnCheckBack.Size = new System.Drawing.Size(143, 41);
            this.btnCheckBack.TabIndex = 3;
            this.btnCheckBack.ToolTip = "Backstroke events";
            this.btnCheckBack.CheckedChanged += new System.EventHandler(this.btnCheckBack_CheckedChanged);
            // 
            // btnCheckBreast
            // 
            this.btnCheckBreast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckBreast.ImageOptions.Image")));
            this.btnCheckBreast.Location = new System.Drawing.Point(17, 155);
            this.btnCheckBreast.Name = "btnCheckBreast";
            this.btnCheckBreast.Size = new System.Drawing.Size(143, 41);
            this.btnCheckBreast.TabIndex = 2;
            this.btnCheckBreast.ToolTip = "Breaststroke events";
            this.btnCheckBreast.CheckedChanged += new System.EventHandler(this.btnCheckBreast_CheckedChanged);
            // 
            // btnCheckFly
            // 
            this.btnCheckFly.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckFly.ImageOptions.Image")));
            this.btnCheckFly.Location = new System.Drawing.Point(17, 93);
            this.btnCheckFly.Name = "btnCheckFly";
            this.btnCheckFly.Size = new System.Drawing.Size(143, 41);
            this.btnCheckFly.TabIndex = 1;
            this.btnCheckFly.ToolTip = "Butterfly events";
            this.btnCheckFly.CheckedChanged += new System.EventHandler(this.btnCheckFly_CheckedChanged);
            // 
            // btnCheckFree
            // 
            this.btnCheckFree.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckFree.ImageOptions.Image")));
            this.btnCheckFree.Location = new System.Drawing.Point(17, 36);
            this.btnCheckFree.Name = "btnCheckFree";
            this.btnCheckFree.Size = new System.Drawing.Size(143, 41);
            this.btnCheckFree.TabIndex = 0;
            this.btnCheckFree.ToolTip = "Freestyle events";
            this.btnCheckFree.CheckedChanged += new System.EventHandler(this.btnCheckFree_CheckedChanged);
            // 
            // cbEventsList
            // 
            this.cbEventsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbEventsList.Appearance.BackColor = System.Drawing.Color.Black;
            this.cbEventsList.Appearance.Options.UseBackColor = true;
            this.cbEventsList.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.cbEventsList.AppearanceSelected.Options.UseBackColor = true;
            this.cbEventsList.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cbEventsList.Location = new System.Drawing.Point(8, 99);
            this.cbEventsList.Name = "cbEventsList";
            this.cbEventsList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.cbEventsList.Size = new System.Drawing.Size(202, 555);
            this.cbEventsList.TabIndex = 69;
            this.cbEventsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.cbEventsList_MouseDoubleClick);
            // 
            // btnAddToSession
            // 
            this.btnAddToSession.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnAddToSession.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToSession.Appearance.Options.UseBackColor = true;
            this.btnAddToSession.Appearance.Options.UseFont = true;
            this.btnAddToSession.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAddToSession.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAddToSession.Location = new System.Drawing.Point(8, 63);
            this.btnAddToSession.Name = "btnAddToSession";
            this.btnAddToSession.Size = new System.Drawing.Size(202, 30);
            this.btnAddToSession.TabIndex = 68;
            this.btnAddToSession.Text = "Add selected events";
            this.btnAddToSession.Click += new System.EventHandler(this.btnAddToSession_Click);
            // 
            // statusEvents
            // 
            this.statusEvents.Location = new System.Drawing.Point(0, 660);
            this.statusEvents.Name = "statusEvents";
            this.statusEvents.Size = new System.Drawing.Size(403, 22);
            this.statusEvents.TabIndex = 67;
            this.statusEvents.Text = "statusStrip1";
            // 
            // btnNewEvent
            // 
            this.btnNewEvent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnNewEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewEvent.Appearance.Options.UseBackColor = true;
            this.btnNewEvent.Appearance.Options.UseFont = true;
            this.btnNewEvent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnNewEvent.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnNewEvent.Location = new System.Drawing.Point(8, 31);
            this.btnNewEvent.Name = "btnNewEvent";
            this.btnNewEvent.Size = new System.Drawing.Size(202, 30);
            this.btnNewEvent.TabIndex = 66;
            this.btnNewEvent.Text = "Create new event";
            this.btnNewEvent.Click += new System.EventHandler(this.btnNewEvent_Click);
            // 
            // groupSessions
            // 
            this.groupSessions.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSessions.AppearanceCaption.Options.UseFont = true;
            this.groupSessions.Controls.Add(this.labelTimeStart);
            this.groupSessions.Controls.Add(this.timeStartData);
            this.groupSessions.Controls.Add(this.labelDateStart);
            this.groupSessions.Controls.Add(this.dateSessionStart);
            this.groupSessions.Controls.Add(this.txtNumberEvents);
            this.groupSessions.Controls.Add(this.labelEventsnumber);
            this.groupSessions.Controls.Add(this.comboSessions);
            this.groupSessions.Controls.Add(this.comboDays);
            this.groupSessions.Controls.Add(this.labelSessions);
            this.groupSessions.Controls.Add(this.labelDays);
            this.groupSessions.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupSessions.Location = new System.Drawing.Point(3, 577);
            this.groupSessions.Name = "groupSessions";
            this.groupSessions.Size = new System.Drawing.Size(488, 105);
            this.groupSessions.TabIndex = 47;
            this.groupSessions.Text = "Jornadas/Sesiones";
            this.groupSessions.Visible = false;
            // 
            // labelTimeStart
            // 
            this.labelTimeStart.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeStart.Appearance.Options.UseFont = true;
            this.labelTimeStart.Location = new System.Drawing.Point(253, 30);
            this.labelTimeStart.Name = "labelTimeStart";
            this.labelTimeStart.Size = new System.Drawing.Size(34, 21);
            this.labelTimeStart.TabIndex = 40;
            this.labelTimeStart.Text = "Hora";
            // 
            // timeStartData
            // 
            this.timeStartData.EditValue = new System.DateTime(2019, 10, 14, 0, 0, 0, 0);
            this.timeStartData.Enabled = false;
            this.timeStartData.Location = new System.Drawing.Point(340, 27);
            this.timeStartData.Name = "timeStartData";
            this.timeStartData.Properties.Appearance.Font = new System.Drawing.Font("Nirmala UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeStartData.Properties.Appearance.Options.UseFont = true;
            this.timeStartData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeStartData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.timeStartData.Size = new System.Drawing.Size(79, 26);
            this.timeStartData.TabIndex = 39;
            // 
            // labelDateStart
            // 
            this.labelDateStart.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDateStart.Appearance.Options.UseFont = true;
            this.labelDateStart.Location = new System.Drawing.Point(3, 30);
            this.labelDateStart.Name = "labelDateStart";
            this.labelDateStart.Size = new System.Drawing.Size(40, 21);
            this.labelDateStart.TabIndex = 37;
            this.labelDateStart.Text = "Fecha";
            // 
            // dateSessionStart
            // 
            this.dateSessionStart.EditValue = null;
            this.dateSessionStart.Enabled = false;
            this.dateSessionStart.Location = new System.Drawing.Point(87, 27);
            this.dateSessionStart.Name = "dateSessionStart";
            this.dateSessionStart.Properties.Appearance.Font = new System.Drawing.Font("Nirmala UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateSessionStart.Properties.Appearance.Options.UseFont = true;
            this.dateSessionStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSessionStart.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateSessionStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSessionStart.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dateSessionStart.Size = new System.Drawing.Size(130, 26);
            this.dateSessionStart.TabIndex = 36;
            // 
            // txtNumberEvents
            // 
            this.txtNumberEvents.Enabled = false;
            this.txtNumberEvents.Location = new System.Drawing.Point(430, 60);
            this.txtNumberEvents.Name = "txtNumberEvents";
            this.txtNumberEvents.Properties.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberEvents.Properties.Appearance.Options.UseFont = true;
            this.txtNumberEvents.Size = new System.Drawing.Size(32, 28);
            this.txtNumberEvents.TabIndex = 35;
            // 
            // labelEventsnumber
            // 
            this.labelEventsnumber.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEventsnumber.Appearance.Options.UseFont = true;
            this.labelEventsnumber.Location = new System.Drawing.Point(340, 65);
            this.labelEventsnumber.Name = "labelEventsnumber";
            this.labelEventsnumber.Size = new System.Drawing.Size(79, 21);
            this.labelEventsnumber.TabIndex = 34;
            this.labelEventsnumber.Text = "Nº Pruebas";
            // 
            // comboSessions
            // 
            this.comboSessions.Enabled = false;
            this.comboSessions.Location = new System.Drawing.Point(253, 62);
            this.comboSessions.Name = "comboSessions";
            this.comboSessions.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSessions.Properties.Appearance.Options.UseFont = true;
            this.comboSessions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSessions.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboSessions.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboSessions.Size = new System.Drawing.Size(80, 24);
            this.comboSessions.TabIndex = 33;
            // 
            // comboDays
            // 
            this.comboDays.Enabled = false;
            this.comboDays.Location = new System.Drawing.Point(87, 61);
            this.comboDays.Name = "comboDays";
            this.comboDays.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboDays.Properties.Appearance.Options.UseFont = true;
            this.comboDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDays.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboDays.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboDays.Size = new System.Drawing.Size(80, 24);
            this.comboDays.TabIndex = 32;
            // 
            // labelSessions
            // 
            this.labelSessions.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSessions.Appearance.Options.UseFont = true;
            this.labelSessions.Location = new System.Drawing.Point(178, 63);
            this.labelSessions.Name = "labelSessions";
            this.labelSessions.Size = new System.Drawing.Size(69, 21);
            this.labelSessions.TabIndex = 31;
            this.labelSessions.Text = "Nº Sesión";
            // 
            // labelDays
            // 
            this.labelDays.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDays.Appearance.Options.UseFont = true;
            this.labelDays.Location = new System.Drawing.Point(3, 63);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(78, 21);
            this.labelDays.TabIndex = 16;
            this.labelDays.Text = "Nº Jornada";
            // 
            // EntriesPageGroup
            // 
            this.EntriesPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.EntriesPageGroup.Name = "EntriesPageGroup";
            this.EntriesPageGroup.Text = "ribbonEntries";
            // 
            // ConnectionPageGroup
            // 
            this.ConnectionPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ConnectionPageGroup.Name = "ConnectionPageGroup";
            this.ConnectionPageGroup.Text = "Dorrotra Meet Manager";
            // 
            // ribbonTabFile
            // 
            this.ribbonTabFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ConnectionPageGroup});
            this.ribbonTabFile.Name = "ribbonTabFile";
            // 
            // timerCheck
            // 
            this.timerCheck.Interval = 10000;
            this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
            // 
            // imageButtons
            // 
            this.imageButtons.ImageSize = new System.Drawing.Size(32, 32);
            this.imageButtons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageButtons.ImageStream")));
            this.imageButtons.Images.SetKeyName(0, "check-symbol.png");
            this.imageButtons.Images.SetKeyName(1, "edit.png");
            // 
            // dpiAwareImageCollection1
            // 
            this.dpiAwareImageCollection1.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection1.Stream")));
            // 
            // logoTaltania
            // 
            this.logoTaltania.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("logoTaltania.ImageSource"));
            this.logoTaltania.LocationFloat = new DevExpress.Utils.PointFloat(711.6667F, 10.00001F);
            this.logoTaltania.Name = "logoTaltania";
            this.logoTaltania.SizeF = new System.Drawing.SizeF(83.33334F, 79.99998F);
            this.logoTaltania.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.logoTaltania.Visible = false;
            // 
            // imagesOld
            // 
            this.imagesOld.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesOld.ImageStream")));
            this.imagesOld.Images.SetKeyName(0, "16x16_calendar black.png");
            this.imagesOld.Images.SetKeyName(1, "16x16_time black.png");
            this.imagesOld.Images.SetKeyName(2, "botask_32x32.png");
            this.imagesOld.Images.SetKeyName(3, "swimmer.png");
            this.imagesOld.Images.SetKeyName(4, "group-of-users-silhouette.png");
            this.imagesOld.Images.SetKeyName(5, "16x16_session black.png");
            this.imagesOld.Images.SetKeyName(6, "16x16_calendar black.png");
            this.imagesOld.Images.SetKeyName(7, "chartsshowlegend_32x32.png");
            this.imagesOld.Images.SetKeyName(8, "apply_32x32.png");
            this.imagesOld.Images.SetKeyName(9, "cancel_32x32.png");
            this.imagesOld.Images.SetKeyName(10, "question_32x32.png");
            this.imagesOld.Images.SetKeyName(11, "man-user.png");
            this.imagesOld.Images.SetKeyName(12, "woman.png");
            this.imagesOld.Images.SetKeyName(13, "award.png");
            this.imagesOld.Images.SetKeyName(14, "gold-medal.png");
            this.imagesOld.Images.SetKeyName(15, "stopwatch.png");
            this.imagesOld.Images.SetKeyName(16, "copy_32x32.png");
            this.imagesOld.Images.SetKeyName(17, "additem_32x32.png");
            this.imagesOld.Images.SetKeyName(18, "movepivottable_32x32.png");
            this.imagesOld.Images.SetKeyName(19, "converttorange_32x32.png");
            this.imagesOld.Images.SetKeyName(20, "download_32x32.png");
            this.imagesOld.Images.SetKeyName(21, "new_32x32.png");
            this.imagesOld.Images.SetKeyName(22, "gettingstarted_32x32.png");
            this.imagesOld.Images.SetKeyName(23, "warning_32x32.png");
            this.imagesOld.Images.SetKeyName(24, "shield.png");
            this.imagesOld.Images.SetKeyName(25, "convert_32x32.png");
            this.imagesOld.Images.SetKeyName(26, "exclamation-mark.png");
            this.imagesOld.Images.SetKeyName(27, "cancel_32x32.png");
            this.imagesOld.Images.SetKeyName(28, "couple.png");
            this.imagesOld.Images.SetKeyName(29, "moveup_32x32.png");
            this.imagesOld.Images.SetKeyName(30, "movedown_32x32.png");
            this.imagesOld.Images.SetKeyName(31, "checkered-flag.png");
            this.imagesOld.Images.SetKeyName(32, "save_32x32.png");
            this.imagesOld.Images.SetKeyName(33, "stopwatch (1).png");
            this.imagesOld.Images.SetKeyName(34, "editcontact_32x32.png");
            this.imagesOld.Images.SetKeyName(35, "best.png");
            this.imagesOld.Images.SetKeyName(36, "second.png");
            this.imagesOld.Images.SetKeyName(37, "third.png");
            this.imagesOld.Images.SetKeyName(38, "icons8-q-32.png");
            this.imagesOld.Images.SetKeyName(39, "help-web-button.png");
            this.imagesOld.Images.SetKeyName(40, "ban.png");
            this.imagesOld.Images.SetKeyName(41, "icons8-r-32.png");
            this.imagesOld.Images.SetKeyName(42, "about_32x32.png");
            this.imagesOld.Images.SetKeyName(43, "sands-of-time.png");
            this.imagesOld.Images.SetKeyName(44, "print (3).png");
            this.imagesOld.Images.SetKeyName(45, "time.png");
            this.imagesOld.Images.SetKeyName(46, "icons8-swimming-32.png");
            this.imagesOld.Images.SetKeyName(47, "export.png");
            this.imagesOld.Images.SetKeyName(48, "export (1).png");
            this.imagesOld.Images.SetKeyName(49, "icons8-a-50.png");
            this.imagesOld.Images.SetKeyName(50, "icons8-b-50.png");
            this.imagesOld.Images.SetKeyName(51, "icons8-c-50.png");
            this.imagesOld.Images.SetKeyName(52, "icons8-d-50.png");
            this.imagesOld.Images.SetKeyName(53, "bolocalization_32x32.png");
            this.imagesOld.Images.SetKeyName(54, "status_32x32.png");
            this.imagesOld.Images.SetKeyName(55, "world.png");
            this.imagesOld.Images.SetKeyName(56, "timer (7).png");
            this.imagesOld.Images.SetKeyName(57, "16x16_event green.png");
            // 
            // tabHeats
            // 
            this.tabHeats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabHeats.Location = new System.Drawing.Point(731, 6);
            this.tabHeats.Name = "tabHeats";
            this.tabHeats.SelectedTabPage = this.tabPageHeat;
            this.tabHeats.Size = new System.Drawing.Size(817, 680);
            this.tabHeats.TabIndex = 59;
            this.tabHeats.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageHeat,
            this.tabRank});
            // 
            // tabPageHeat
            // 
            this.tabPageHeat.Controls.Add(this.groupHeat);
            this.tabPageHeat.Controls.Add(this.groupRankHighRes);
            this.tabPageHeat.Name = "tabPageHeat";
            this.tabPageHeat.Size = new System.Drawing.Size(817, 657);
            this.tabPageHeat.Text = "Heat Results";
            // 
            // groupHeat
            // 
            this.groupHeat.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupHeat.Appearance.Options.UseBackColor = true;
            this.groupHeat.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupHeat.AppearanceCaption.Options.UseFont = true;
            this.groupHeat.AutoSize = true;
            this.groupHeat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupHeat.Controls.Add(this.checkExport);
            this.groupHeat.Controls.Add(this.btnExportSettings);
            this.groupHeat.Controls.Add(this.btnVideoWallResults);
            this.groupHeat.Controls.Add(this.labelEvent);
            this.groupHeat.Controls.Add(this.separatorSplash);
            this.groupHeat.Controls.Add(this.labelHeat);
            this.groupHeat.Controls.Add(this.separatorControl1);
            this.groupHeat.Controls.Add(this.btnShowHeat);
            this.groupHeat.Controls.Add(this.btnHeatPresentation);
            this.groupHeat.Controls.Add(this.btnOfficialResults);
            this.groupHeat.Controls.Add(this.groupGrid);
            this.groupHeat.Controls.Add(this.btnOnVideoWall);
            this.groupHeat.Controls.Add(this.btnSplashAllHeats);
            this.groupHeat.Controls.Add(this.btnClearResults);
            this.groupHeat.Controls.Add(this.btnOffVideoWall);
            this.groupHeat.Controls.Add(this.btnExportHeat);
            this.groupHeat.Controls.Add(this.btnSaveResults);
            this.groupHeat.Controls.Add(this.btnPrevHeat);
            this.groupHeat.Controls.Add(this.btnNextHeat);
            this.groupHeat.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupHeat.Location = new System.Drawing.Point(6, 5);
            this.groupHeat.Name = "groupHeat";
            this.groupHeat.Size = new System.Drawing.Size(800, 437);
            this.groupHeat.TabIndex = 59;
            this.groupHeat.Text = "Heat Results";
            // 
            // checkExport
            // 
            this.checkExport.Location = new System.Drawing.Point(347, 399);
            this.checkExport.Name = "checkExport";
            this.checkExport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkExport.Properties.Appearance.Options.UseFont = true;
            this.checkExport.Properties.Caption = "Export results to Splash Auto";
            this.checkExport.Size = new System.Drawing.Size(193, 26);
            this.checkExport.TabIndex = 80;
            this.checkExport.Visible = false;
            this.checkExport.CheckedChanged += new System.EventHandler(this.checkExport_CheckedChanged);
            // 
            // btnExportSettings
            // 
            this.btnExportSettings.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExportSettings.Appearance.Options.UseBackColor = true;
            this.btnExportSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExportSettings.Enabled = false;
            this.btnExportSettings.ImageOptions.ImageIndex = 0;
            this.btnExportSettings.ImageOptions.ImageList = this.imageExport;
            this.btnExportSettings.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnExportSettings.Location = new System.Drawing.Point(252, 380);
            this.btnExportSettings.Name = "btnExportSettings";
            this.btnExportSettings.Size = new System.Drawing.Size(45, 50);
            this.btnExportSettings.TabIndex = 71;
            this.btnExportSettings.ToolTip = "Calculate meet timing";
            this.btnExportSettings.Visible = false;
            this.btnExportSettings.Click += new System.EventHandler(this.btnSplashBD_Click_1);
            // 
            // imageExport
            // 
            this.imageExport.ImageSize = new System.Drawing.Size(32, 32);
            this.imageExport.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageExport.ImageStream")));
            this.imageExport.Images.SetKeyName(0, "main-menu_config-splashmm.png");
            this.imageExport.Images.SetKeyName(1, "main-menu_export-splashmm.png");
            this.imageExport.Images.SetKeyName(2, "main-menu_config-omega.png");
            this.imageExport.Images.SetKeyName(3, "main-menu_export-omega.png");
            // 
            // btnVideoWallResults
            // 
            this.btnVideoWallResults.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnVideoWallResults.Appearance.Options.UseBackColor = true;
            this.btnVideoWallResults.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnVideoWallResults.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVideoWallResults.ImageOptions.Image")));
            this.btnVideoWallResults.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnVideoWallResults.Location = new System.Drawing.Point(183, 380);
            this.btnVideoWallResults.Name = "btnVideoWallResults";
            this.btnVideoWallResults.Size = new System.Drawing.Size(45, 50);
            this.btnVideoWallResults.TabIndex = 79;
            this.btnVideoWallResults.Click += new System.EventHandler(this.btnVideoWallResults_Click);
            // 
            // labelEvent
            // 
            this.labelEvent.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEvent.Appearance.Options.UseFont = true;
            this.labelEvent.Location = new System.Drawing.Point(5, 1);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(63, 21);
            this.labelEvent.TabIndex = 57;
            this.labelEvent.Text = "Nombre";
            // 
            // separatorSplash
            // 
            this.separatorSplash.LineColor = System.Drawing.Color.White;
            this.separatorSplash.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorSplash.Location = new System.Drawing.Point(229, 378);
            this.separatorSplash.Name = "separatorSplash";
            this.separatorSplash.Size = new System.Drawing.Size(21, 53);
            this.separatorSplash.TabIndex = 78;
            this.separatorSplash.Visible = false;
            // 
            // labelHeat
            // 
            this.labelHeat.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeat.Appearance.Options.UseFont = true;
            this.labelHeat.Location = new System.Drawing.Point(719, 1);
            this.labelHeat.Name = "labelHeat";
            this.labelHeat.Size = new System.Drawing.Size(36, 21);
            this.labelHeat.TabIndex = 58;
            this.labelHeat.Text = "Heat";
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineColor = System.Drawing.Color.White;
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new System.Drawing.Point(635, 378);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(21, 53);
            this.separatorControl1.TabIndex = 77;
            // 
            // btnShowHeat
            // 
            this.btnShowHeat.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnShowHeat.Appearance.Options.UseBackColor = true;
            this.btnShowHeat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnShowHeat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHeat.ImageOptions.Image")));
            this.btnShowHeat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnShowHeat.Location = new System.Drawing.Point(91, 380);
            this.btnShowHeat.Name = "btnShowHeat";
            this.btnShowHeat.Size = new System.Drawing.Size(45, 50);
            this.btnShowHeat.TabIndex = 75;
            this.btnShowHeat.Click += new System.EventHandler(this.btnShowHeat_Click_1);
            // 
            // btnHeatPresentation
            // 
            this.btnHeatPresentation.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnHeatPresentation.Appearance.Options.UseBackColor = true;
            this.btnHeatPresentation.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnHeatPresentation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHeatPresentation.ImageOptions.Image")));
            this.btnHeatPresentation.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnHeatPresentation.Location = new System.Drawing.Point(137, 380);
            this.btnHeatPresentation.Name = "btnHeatPresentation";
            this.btnHeatPresentation.Size = new System.Drawing.Size(45, 50);
            this.btnHeatPresentation.TabIndex = 76;
            this.btnHeatPresentation.Click += new System.EventHandler(this.btnHeatPresentation_Click_1);
            // 
            // btnOfficialResults
            // 
            this.btnOfficialResults.Appearance.BackColor = System.Drawing.Color.LimeGreen;
            this.btnOfficialResults.Appearance.Options.UseBackColor = true;
            this.btnOfficialResults.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOfficialResults.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOfficialResults.ImageOptions.Image")));
            this.btnOfficialResults.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnOfficialResults.Location = new System.Drawing.Point(751, 380);
            this.btnOfficialResults.Name = "btnOfficialResults";
            this.btnOfficialResults.Size = new System.Drawing.Size(45, 50);
            this.btnOfficialResults.TabIndex = 65;
            this.btnOfficialResults.ToolTip = "Calculate meet timing";
            this.btnOfficialResults.Click += new System.EventHandler(this.btnOfficialResults_Click_1);
            // 
            // groupGrid
            // 
            this.groupGrid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupGrid.Appearance.Options.UseBackColor = true;
            this.groupGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupGrid.Controls.Add(this.treeHeatResults);
            this.groupGrid.Controls.Add(this.heatResultBar);
            this.groupGrid.Location = new System.Drawing.Point(2, 47);
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.Size = new System.Drawing.Size(795, 331);
            this.groupGrid.TabIndex = 69;
            // 
            // treeHeatResults
            // 
            this.treeHeatResults.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeHeatResults.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeHeatResults.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeHeatResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeHeatResults.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeHeatResults.Location = new System.Drawing.Point(0, 0);
            this.treeHeatResults.Name = "treeHeatResults";
            this.treeHeatResults.OptionsBehavior.Editable = false;
            this.treeHeatResults.OptionsSelection.MultiSelect = true;
            this.treeHeatResults.Size = new System.Drawing.Size(795, 309);
            this.treeHeatResults.StateImageList = this.imageTree;
            this.treeHeatResults.TabIndex = 57;
            this.treeHeatResults.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeHeatResults_NodeCellStyle);
            this.treeHeatResults.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeHeatResults_FocusedNodeChanged_1);
            this.treeHeatResults.ShownEditor += new System.EventHandler(this.treeHeatResults_ShownEditor_1);
            this.treeHeatResults.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeHeatResults_CustomDrawColumnHeader);
            this.treeHeatResults.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeHeatResults_PopupMenuShowing);
            this.treeHeatResults.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeHeatResults_CellValueChanged_1);
            // 
            // heatResultBar
            // 
            this.heatResultBar.BackColor = System.Drawing.Color.White;
            this.heatResultBar.Location = new System.Drawing.Point(0, 309);
            this.heatResultBar.Name = "heatResultBar";
            this.heatResultBar.Size = new System.Drawing.Size(795, 22);
            this.heatResultBar.TabIndex = 58;
            this.heatResultBar.Text = "statusStrip1";
            // 
            // btnOnVideoWall
            // 
            this.btnOnVideoWall.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOnVideoWall.Appearance.Options.UseBackColor = true;
            this.btnOnVideoWall.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOnVideoWall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOnVideoWall.ImageOptions.Image")));
            this.btnOnVideoWall.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOnVideoWall.Location = new System.Drawing.Point(1, 380);
            this.btnOnVideoWall.Name = "btnOnVideoWall";
            this.btnOnVideoWall.Size = new System.Drawing.Size(45, 50);
            this.btnOnVideoWall.TabIndex = 74;
            this.btnOnVideoWall.Click += new System.EventHandler(this.btnOnVideoWall_Click_1);
            // 
            // btnSplashAllHeats
            // 
            this.btnSplashAllHeats.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnSplashAllHeats.Appearance.Options.UseBackColor = true;
            this.btnSplashAllHeats.AppearanceDisabled.BackColor = System.Drawing.Color.DarkGray;
            this.btnSplashAllHeats.AppearanceDisabled.Options.UseBackColor = true;
            this.btnSplashAllHeats.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSplashAllHeats.Enabled = false;
            this.btnSplashAllHeats.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSplashAllHeats.ImageOptions.Image")));
            this.btnSplashAllHeats.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSplashAllHeats.Location = new System.Drawing.Point(342, 380);
            this.btnSplashAllHeats.Name = "btnSplashAllHeats";
            this.btnSplashAllHeats.Size = new System.Drawing.Size(45, 50);
            this.btnSplashAllHeats.TabIndex = 72;
            this.btnSplashAllHeats.ToolTip = "Calculate meet timing";
            this.btnSplashAllHeats.Visible = false;
            this.btnSplashAllHeats.Click += new System.EventHandler(this.btnSplashAllHeats_Click_1);
            // 
            // btnClearResults
            // 
            this.btnClearResults.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClearResults.Appearance.Options.UseBackColor = true;
            this.btnClearResults.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClearResults.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClearResults.ImageOptions.Image")));
            this.btnClearResults.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClearResults.Location = new System.Drawing.Point(658, 380);
            this.btnClearResults.Name = "btnClearResults";
            this.btnClearResults.Size = new System.Drawing.Size(45, 50);
            this.btnClearResults.TabIndex = 66;
            this.btnClearResults.ToolTip = "Calculate meet timing";
            this.btnClearResults.Click += new System.EventHandler(this.btnClearResults_Click_1);
            // 
            // btnOffVideoWall
            // 
            this.btnOffVideoWall.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOffVideoWall.Appearance.Options.UseBackColor = true;
            this.btnOffVideoWall.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOffVideoWall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOffVideoWall.ImageOptions.Image")));
            this.btnOffVideoWall.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOffVideoWall.Location = new System.Drawing.Point(46, 380);
            this.btnOffVideoWall.Name = "btnOffVideoWall";
            this.btnOffVideoWall.Size = new System.Drawing.Size(45, 50);
            this.btnOffVideoWall.TabIndex = 73;
            this.btnOffVideoWall.Click += new System.EventHandler(this.btnOffVideoWall_Click_1);
            // 
            // btnExportHeat
            // 
            this.btnExportHeat.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExportHeat.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnExportHeat.Appearance.Options.UseBackColor = true;
            this.btnExportHeat.Appearance.Options.UseBorderColor = true;
            this.btnExportHeat.AppearanceDisabled.BackColor = System.Drawing.Color.DarkGray;
            this.btnExportHeat.AppearanceDisabled.Options.UseBackColor = true;
            this.btnExportHeat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExportHeat.Enabled = false;
            this.btnExportHeat.ImageOptions.ImageIndex = 1;
            this.btnExportHeat.ImageOptions.ImageList = this.imageExport;
            this.btnExportHeat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportHeat.Location = new System.Drawing.Point(297, 380);
            this.btnExportHeat.Name = "btnExportHeat";
            this.btnExportHeat.Size = new System.Drawing.Size(45, 50);
            this.btnExportHeat.TabIndex = 70;
            this.btnExportHeat.ToolTip = "Calculate meet timing";
            this.btnExportHeat.Visible = false;
            this.btnExportHeat.Click += new System.EventHandler(this.btnSplash_Click);
            // 
            // btnSaveResults
            // 
            this.btnSaveResults.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.btnSaveResults.Appearance.Options.UseBackColor = true;
            this.btnSaveResults.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveResults.ImageOptions.ImageIndex = 0;
            this.btnSaveResults.ImageOptions.ImageList = this.imageButtons;
            this.btnSaveResults.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveResults.Location = new System.Drawing.Point(704, 380);
            this.btnSaveResults.Name = "btnSaveResults";
            this.btnSaveResults.Size = new System.Drawing.Size(45, 50);
            this.btnSaveResults.TabIndex = 67;
            this.btnSaveResults.ToolTip = "Calculate meet timing";
            this.btnSaveResults.Click += new System.EventHandler(this.btnSaveResults_Click_1);
            this.btnSaveResults.MouseHover += new System.EventHandler(this.btnSaveResults_MouseHover);
            // 
            // btnPrevHeat
            // 
            this.btnPrevHeat.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnPrevHeat.Appearance.Options.UseBackColor = true;
            this.btnPrevHeat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPrevHeat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevHeat.ImageOptions.Image")));
            this.btnPrevHeat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrevHeat.Location = new System.Drawing.Point(546, 380);
            this.btnPrevHeat.Name = "btnPrevHeat";
            this.btnPrevHeat.Size = new System.Drawing.Size(45, 50);
            this.btnPrevHeat.TabIndex = 63;
            this.btnPrevHeat.ToolTip = "Calculate meet timing";
            this.btnPrevHeat.Click += new System.EventHandler(this.btnPrevHeat_Click_1);
            // 
            // btnNextHeat
            // 
            this.btnNextHeat.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnNextHeat.Appearance.Options.UseBackColor = true;
            this.btnNextHeat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnNextHeat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNextHeat.ImageOptions.Image")));
            this.btnNextHeat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnNextHeat.Location = new System.Drawing.Point(592, 380);
            this.btnNextHeat.Name = "btnNextHeat";
            this.btnNextHeat.Size = new System.Drawing.Size(45, 50);
            this.btnNextHeat.TabIndex = 64;
            this.btnNextHeat.ToolTip = "Calculate meet timing";
            this.btnNextHeat.Click += new System.EventHandler(this.btnNextHeat_Click_1);
            // 
            // groupRankHighRes
            // 
            this.groupRankHighRes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupRankHighRes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupRankHighRes.Appearance.Options.UseBackColor = true;
            this.groupRankHighRes.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRankHighRes.AppearanceCaption.Options.UseFont = true;
            this.groupRankHighRes.AutoSize = true;
            this.groupRankHighRes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupRankHighRes.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.groupRankHighRes.Location = new System.Drawing.Point(6, 448);
            this.groupRankHighRes.Name = "groupRankHighRes";
            this.groupRankHighRes.Size = new System.Drawing.Size(800, 205);
            this.groupRankHighRes.TabIndex = 58;
            this.groupRankHighRes.Text = "Heat Results";
            this.groupRankHighRes.Visible = false;
            // 
            // tabRank
            // 
            this.tabRank.Controls.Add(this.groupTabRank);
            this.tabRank.Controls.Add(this.labelParentTab);
            this.tabRank.Name = "tabRank";
            this.tabRank.Size = new System.Drawing.Size(817, 657);
            this.tabRank.Text = "Event Rakning";
            // 
            // groupTabRank
            // 
            this.groupTabRank.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupTabRank.Appearance.Options.UseBackColor = true;
            this.groupTabRank.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTabRank.AppearanceCaption.Options.UseFont = true;
            this.groupTabRank.AutoSize = true;
            this.groupTabRank.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTabRank.Controls.Add(this.checkFINAPoints);
            this.groupTabRank.Controls.Add(this.btnMenuPopUp);
            this.groupTabRank.Controls.Add(this.treeRanking);
            this.groupTabRank.Controls.Add(this.statusRankBar);
            this.groupTabRank.Controls.Add(this.btnGenerateNext);
            this.groupTabRank.Controls.Add(this.btnSwimOff);
            this.groupTabRank.Controls.Add(this.labelParent);
            this.groupTabRank.Controls.Add(this.labelRanking);
            this.groupTabRank.Controls.Add(this.labelHeatsFinished);
            this.groupTabRank.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupTabRank.Location = new System.Drawing.Point(3, 5);
            this.groupTabRank.Name = "groupTabRank";
            this.groupTabRank.Size = new System.Drawing.Size(809, 454);
            this.groupTabRank.TabIndex = 74;
            this.groupTabRank.Text = "Heat Results";
            // 
            // checkFINAPoints
            // 
            this.checkFINAPoints.Location = new System.Drawing.Point(3, 32);
            this.checkFINAPoints.Name = "checkFINAPoints";
            this.checkFINAPoints.Properties.Caption = "View FINA Points";
            this.checkFINAPoints.Size = new System.Drawing.Size(181, 26);
            this.checkFINAPoints.TabIndex = 74;
            this.checkFINAPoints.CheckedChanged += new System.EventHandler(this.checkFINAPoints_CheckedChanged);
            // 
            // btnMenuPopUp
            // 
            this.btnMenuPopUp.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnMenuPopUp.Appearance.Options.UseBackColor = true;
            this.btnMenuPopUp.AppearanceDropDown.BackColor = System.Drawing.Color.Black;
            this.btnMenuPopUp.AppearanceDropDown.Options.UseBackColor = true;
            this.btnMenuPopUp.AppearanceDropDownHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnMenuPopUp.AppearanceDropDownHovered.Options.UseBackColor = true;
            this.btnMenuPopUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuPopUp.ImageOptions.Image")));
            this.btnMenuPopUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMenuPopUp.Location = new System.Drawing.Point(466, 13);
            this.btnMenuPopUp.Name = "btnMenuPopUp";
            this.btnMenuPopUp.Size = new System.Drawing.Size(56, 50);
            this.btnMenuPopUp.TabIndex = 73;
            this.btnMenuPopUp.Visible = false;
            // 
            // treeRanking
            // 
            this.treeRanking.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeRanking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeRanking.Location = new System.Drawing.Point(4, 62);
            this.treeRanking.Name = "treeRanking";
            this.treeRanking.OptionsBehavior.Editable = false;
            this.treeRanking.OptionsSelection.MultiSelect = true;
            this.treeRanking.Size = new System.Drawing.Size(790, 367);
            this.treeRanking.StateImageList = this.imageTree;
            this.treeRanking.TabIndex = 59;
            this.treeRanking.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeRanking_NodeCellStyle);
            this.treeRanking.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeRanking_FocusedNodeChanged);
            this.treeRanking.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeRanking_CustomDrawColumnHeader);
            this.treeRanking.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeRanking_PopupMenuShowing_1);
            // 
            // statusRankBar
            // 
            this.statusRankBar.Location = new System.Drawing.Point(0, 432);
            this.statusRankBar.Name = "statusRankBar";
            this.statusRankBar.Size = new System.Drawing.Size(809, 22);
            this.statusRankBar.TabIndex = 71;
            this.statusRankBar.Text = "statusStrip1";
            // 
            // btnGenerateNext
            // 
            this.btnGenerateNext.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnGenerateNext.Appearance.Options.UseBackColor = true;
            this.btnGenerateNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnGenerateNext.Enabled = false;
            this.btnGenerateNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerateNext.ImageOptions.Image")));
            this.btnGenerateNext.ImageOptions.ImageIndex = 0;
            this.btnGenerateNext.ImageOptions.ImageList = this.imageButtons;
            this.btnGenerateNext.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnGenerateNext.Location = new System.Drawing.Point(576, 12);
            this.btnGenerateNext.Name = "btnGenerateNext";
            this.btnGenerateNext.Size = new System.Drawing.Size(45, 50);
            this.btnGenerateNext.TabIndex = 68;
            this.btnGenerateNext.ToolTip = "Calculate meet timing";
            this.btnGenerateNext.Click += new System.EventHandler(this.btnGenerateNext_Click_1);
            // 
            // btnSwimOff
            // 
            this.btnSwimOff.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnSwimOff.Appearance.Options.UseBackColor = true;
            this.btnSwimOff.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSwimOff.Enabled = false;
            this.btnSwimOff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSwimOff.ImageOptions.Image")));
            this.btnSwimOff.ImageOptions.ImageIndex = 0;
            this.btnSwimOff.ImageOptions.ImageList = this.imageButtons;
            this.btnSwimOff.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSwimOff.Location = new System.Drawing.Point(528, 12);
            this.btnSwimOff.Name = "btnSwimOff";
            this.btnSwimOff.Size = new System.Drawing.Size(45, 50);
            this.btnSwimOff.TabIndex = 70;
            this.btnSwimOff.ToolTip = "Calculate meet timing";
            this.btnSwimOff.Click += new System.EventHandler(this.btnSwimOff_Click_1);
            // 
            // labelParent
            // 
            this.labelParent.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelParent.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelParent.Appearance.Options.UseBackColor = true;
            this.labelParent.Appearance.Options.UseFont = true;
            this.labelParent.Location = new System.Drawing.Point(305, 26);
            this.labelParent.Name = "labelParent";
            this.labelParent.Size = new System.Drawing.Size(128, 21);
            this.labelParent.TabIndex = 72;
            this.labelParent.Text = "Internal use only";
            this.labelParent.Visible = false;
            // 
            // labelRanking
            // 
            this.labelRanking.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelRanking.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRanking.Appearance.Options.UseBackColor = true;
            this.labelRanking.Appearance.Options.UseFont = true;
            this.labelRanking.Location = new System.Drawing.Point(6, 8);
            this.labelRanking.Name = "labelRanking";
            this.labelRanking.Size = new System.Drawing.Size(63, 21);
            this.labelRanking.TabIndex = 60;
            this.labelRanking.Text = "Nombre";
            // 
            // labelHeatsFinished
            // 
            this.labelHeatsFinished.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeatsFinished.Appearance.Options.UseFont = true;
            this.labelHeatsFinished.Location = new System.Drawing.Point(641, 8);
            this.labelHeatsFinished.Name = "labelHeatsFinished";
            this.labelHeatsFinished.Size = new System.Drawing.Size(132, 21);
            this.labelHeatsFinished.TabIndex = 69;
            this.labelHeatsFinished.Text = "Official Heats 1/2";
            // 
            // labelParentTab
            // 
            this.labelParentTab.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelParentTab.Appearance.Font = new System.Drawing.Font("Nirmala UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelParentTab.Appearance.Options.UseBackColor = true;
            this.labelParentTab.Appearance.Options.UseFont = true;
            this.labelParentTab.Location = new System.Drawing.Point(13, 494);
            this.labelParentTab.Name = "labelParentTab";
            this.labelParentTab.Size = new System.Drawing.Size(128, 21);
            this.labelParentTab.TabIndex = 73;
            this.labelParentTab.Text = "Internal use only";
            this.labelParentTab.Visible = false;
            // 
            // ctrlTreeMeet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPreview);
            this.Controls.Add(this.groupSessions);
            this.Controls.Add(this.tabHeats);
            this.Controls.Add(this.groupEvents);
            this.Name = "ctrlTreeMeet";
            this.Size = new System.Drawing.Size(1568, 693);
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            this.groupPreview.ResumeLayout(false);
            this.groupPreview.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).EndInit();
            this.groupEvents.ResumeLayout(false);
            this.groupEvents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilters)).EndInit();
            this.groupFilters.ResumeLayout(false);
            this.groupFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelFilterGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFilterStroke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEventsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSessions)).EndInit();
            this.groupSessions.ResumeLayout(false);
            this.groupSessions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStartData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSessionStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSessionStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSessions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHeats)).EndInit();
            this.tabHeats.ResumeLayout(false);
            this.tabPageHeat.ResumeLayout(false);
            this.tabPageHeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeat)).EndInit();
            this.groupHeat.ResumeLayout(false);
            this.groupHeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorSplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
            this.groupGrid.ResumeLayout(false);
            this.groupGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeHeatResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRankHighRes)).EndInit();
            this.tabRank.ResumeLayout(false);
            this.tabRank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTabRank)).EndInit();
            this.groupTabRank.ResumeLayout(false);
            this.groupTabRank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFINAPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeRanking)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
