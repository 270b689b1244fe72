namespace SyneLin.Controls
{
    public partial class ctrlTimingSystem : DevExpress.XtraEditors.XtraUserControl, SyneLin.Timing.csDeviceInterface
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlTimingSystem));
            this.btnInitSystem = new DevExpress.XtraEditors.SimpleButton();
            this.lblTimeCrono = new DevExpress.XtraEditors.LabelControl();
            this.timerChronoRace = new System.Windows.Forms.Timer(this.components);
            this.labelPort = new DevExpress.XtraEditors.LabelControl();
            this.groupConnection = new DevExpress.XtraEditors.GroupControl();
            this.btnImportSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportSettings = new DevExpress.XtraEditors.SimpleButton();
            this.tabConnection = new DevExpress.XtraTab.XtraTabControl();
            this.tabConnMain = new DevExpress.XtraTab.XtraTabPage();
            this.checkUSB = new DevExpress.XtraEditors.CheckEdit();
            this.checkCPUTime = new DevExpress.XtraEditors.CheckEdit();
            this.checkCOMOut = new DevExpress.XtraEditors.CheckEdit();
            this.checkRTBackStroke = new DevExpress.XtraEditors.CheckEdit();
            this.btnProtocol = new DevExpress.XtraEditors.SimpleButton();
            this.checkAdvanced = new DevExpress.XtraEditors.CheckEdit();
            this.labelDisableTime = new DevExpress.XtraEditors.LabelControl();
            this.listPorts = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textDisableTime = new DevExpress.XtraEditors.TextEdit();
            this.labelProtocol = new DevExpress.XtraEditors.LabelControl();
            this.labelLastLane = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPads = new DevExpress.XtraEditors.RadioGroup();
            this.labelFirstlane = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshPort = new DevExpress.XtraEditors.SimpleButton();
            this.labelSides = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetLastLane = new DevExpress.XtraEditors.TextEdit();
            this.txtMeet1stLane = new DevExpress.XtraEditors.TextEdit();
            this.tabConnPrintSD = new DevExpress.XtraTab.XtraTabPage();
            this.groupTabSDCard = new DevExpress.XtraEditors.GroupControl();
            this.groupTabPrinter = new DevExpress.XtraEditors.GroupControl();
            this.checkPrinter = new DevExpress.XtraEditors.CheckEdit();
            this.labelPrintLap = new DevExpress.XtraEditors.GroupControl();
            this.radioLap = new DevExpress.XtraEditors.RadioGroup();
            this.btnPrintSample = new DevExpress.XtraEditors.SimpleButton();
            this.labelSDCard = new DevExpress.XtraEditors.LabelControl();
            this.btnCheckSDCard = new DevExpress.XtraEditors.SimpleButton();
            this.labelPrint = new DevExpress.XtraEditors.LabelControl();
            this.tabConnBattery = new DevExpress.XtraTab.XtraTabPage();
            this.btnBATSUStatus = new DevExpress.XtraEditors.SimpleButton();
            this.picBatCharge = new DevExpress.XtraEditors.PictureEdit();
            this.picBatLow = new DevExpress.XtraEditors.PictureEdit();
            this.picBat25 = new DevExpress.XtraEditors.PictureEdit();
            this.picBat50 = new DevExpress.XtraEditors.PictureEdit();
            this.picBat75 = new DevExpress.XtraEditors.PictureEdit();
            this.picBatFull = new DevExpress.XtraEditors.PictureEdit();
            this.labelSUVoltage = new DevExpress.XtraEditors.LabelControl();
            this.labelCUVoltage = new DevExpress.XtraEditors.LabelControl();
            this.labelBATSU = new DevExpress.XtraEditors.LabelControl();
            this.groupBATSU = new DevExpress.XtraEditors.GroupControl();
            this.btnLowBATSU = new DevExpress.XtraEditors.SimpleButton();
            this.labelBATCU = new DevExpress.XtraEditors.LabelControl();
            this.txtLowBATSU = new DevExpress.XtraEditors.TextEdit();
            this.groupBATCU = new DevExpress.XtraEditors.GroupControl();
            this.btnLowBATCU = new DevExpress.XtraEditors.SimpleButton();
            this.picBATCU = new DevExpress.XtraEditors.PictureEdit();
            this.picBATSU = new DevExpress.XtraEditors.PictureEdit();
            this.txtLowBATCU = new DevExpress.XtraEditors.TextEdit();
            this.btnBATCUStatus = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAll = new DevExpress.XtraEditors.SimpleButton();
            this.statusConnection = new System.Windows.Forms.StatusStrip();
            this.btnStopSystem = new DevExpress.XtraEditors.SimpleButton();
            this.groupLaneUnits = new DevExpress.XtraEditors.GroupControl();
            this.separator = new DevExpress.XtraEditors.SeparatorControl();
            this.btnMTID = new DevExpress.XtraEditors.SimpleButton();
            this.btnSwim8HConn = new DevExpress.XtraEditors.SimpleButton();
            this.btnBroadCastClosed = new DevExpress.XtraEditors.SimpleButton();
            this.btnRPBroadcast = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckRPConfig = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckConnections = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckButtons = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopLU = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveTurn = new DevExpress.XtraEditors.SimpleButton();
            this.tabLanesUnits = new DevExpress.XtraTab.XtraTabControl();
            this.startSideTab = new DevExpress.XtraTab.XtraTabPage();
            this.treeLaneUnits = new DevExpress.XtraTreeList.TreeList();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.turnSideTab = new DevExpress.XtraTab.XtraTabPage();
            this.treeTurnSide = new DevExpress.XtraTreeList.TreeList();
            this.statusMTID = new System.Windows.Forms.StatusStrip();
            this.groupChrono = new DevExpress.XtraEditors.GroupControl();
            this.groupRace = new DevExpress.XtraEditors.GroupControl();
            this.statusRace = new System.Windows.Forms.StatusStrip();
            this.treeRaceControl = new DevExpress.XtraTreeList.TreeList();
            this.btnSaveRace = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopRace = new DevExpress.XtraEditors.SimpleButton();
            this.btnInitRace = new DevExpress.XtraEditors.SimpleButton();
            this.groupTimingDemo = new DevExpress.XtraEditors.GroupControl();
            this.comboDistance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDistance = new DevExpress.XtraEditors.LabelControl();
            this.comboRelay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelStroke = new DevExpress.XtraEditors.LabelControl();
            this.labelGender = new DevExpress.XtraEditors.LabelControl();
            this.comboStroke = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelRelay = new DevExpress.XtraEditors.LabelControl();
            this.textHeat = new DevExpress.XtraEditors.TextEdit();
            this.checkRelay = new DevExpress.XtraEditors.CheckEdit();
            this.labelHeat = new DevExpress.XtraEditors.LabelControl();
            this.dpiAwareImageCollection1 = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.imagePool = new DevExpress.Utils.ImageCollection(this.components);
            this.exportDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.folderDialog = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            this.ctrlPoolPicture = new SyneLin.Controls.ctrlPool();
            this.groupPoolMain = new DevExpress.XtraEditors.GroupControl();
            this.groupTimingSettings = new DevExpress.XtraEditors.GroupControl();
            this.importDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).BeginInit();
            this.groupConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConnection)).BeginInit();
            this.tabConnection.SuspendLayout();
            this.tabConnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCPUTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCOMOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRTBackStroke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAdvanced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPorts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDisableTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).BeginInit();
            this.tabConnPrintSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTabSDCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTabPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrintLap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLap.Properties)).BeginInit();
            this.tabConnBattery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBatCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBatLow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBat25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBat50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBat75.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBatFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBATSU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowBATSU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBATCU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBATCU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBATSU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowBATCU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLaneUnits)).BeginInit();
            this.groupLaneUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLanesUnits)).BeginInit();
            this.tabLanesUnits.SuspendLayout();
            this.startSideTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLaneUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            this.turnSideTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeTurnSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupChrono)).BeginInit();
            this.groupChrono.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRace)).BeginInit();
            this.groupRace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeRaceControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimingDemo)).BeginInit();
            this.groupTimingDemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStroke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoolMain)).BeginInit();
            this.groupPoolMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimingSettings)).BeginInit();
            this.groupTimingSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInitSystem
            // 
            this.btnInitSystem.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnInitSystem.Appearance.Options.UseBackColor = true;
            this.btnInitSystem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnInitSystem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnInitSystem.Location = new System.Drawing.Point(523, 47);
            this.btnInitSystem.Name = "btnInitSystem";
            this.btnInitSystem.Size = new System.Drawing.Size(121, 26);
            this.btnInitSystem.TabIndex = 11;
            this.btnInitSystem.Text = "Init System";
            this.btnInitSystem.Click += new System.EventHandler(this.btnInitTester_Click);
            // 
            // lblTimeCrono
            // 
            this.lblTimeCrono.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTimeCrono.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeCrono.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTimeCrono.Appearance.Options.UseBackColor = true;
            this.lblTimeCrono.Appearance.Options.UseFont = true;
            this.lblTimeCrono.Appearance.Options.UseForeColor = true;
            this.lblTimeCrono.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblTimeCrono.Location = new System.Drawing.Point(479, 26);
            this.lblTimeCrono.Name = "lblTimeCrono";
            this.lblTimeCrono.Size = new System.Drawing.Size(194, 39);
            this.lblTimeCrono.TabIndex = 12;
            this.lblTimeCrono.Text = "00:00:00.00";
            // 
            // timerChronoRace
            // 
            this.timerChronoRace.Interval = 1;
            this.timerChronoRace.Tick += new System.EventHandler(this.timerChronoRace_Tick);
            // 
            // labelPort
            // 
            this.labelPort.Location = new System.Drawing.Point(13, 7);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(54, 13);
            this.labelPort.TabIndex = 18;
            this.labelPort.Text = "Status Port";
            // 
            // groupConnection
            // 
            this.groupConnection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupConnection.AppearanceCaption.Options.UseFont = true;
            this.groupConnection.Controls.Add(this.btnImportSettings);
            this.groupConnection.Controls.Add(this.btnExportSettings);
            this.groupConnection.Controls.Add(this.tabConnection);
            this.groupConnection.Controls.Add(this.btnSaveAll);
            this.groupConnection.Controls.Add(this.statusConnection);
            this.groupConnection.Controls.Add(this.btnStopSystem);
            this.groupConnection.Controls.Add(this.btnInitSystem);
            this.groupConnection.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupConnection.Location = new System.Drawing.Point(3, 24);
            this.groupConnection.Name = "groupConnection";
            this.groupConnection.Size = new System.Drawing.Size(663, 231);
            this.groupConnection.TabIndex = 51;
            this.groupConnection.Text = "Respuesta Central Unit";
            this.groupConnection.Paint += new System.Windows.Forms.PaintEventHandler(this.groupConnection_Paint);
            // 
            // btnImportSettings
            // 
            this.btnImportSettings.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnImportSettings.Appearance.Options.UseBackColor = true;
            this.btnImportSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnImportSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSettings.ImageOptions.Image")));
            this.btnImportSettings.Location = new System.Drawing.Point(560, 150);
            this.btnImportSettings.Name = "btnImportSettings";
            this.btnImportSettings.Size = new System.Drawing.Size(39, 41);
            this.btnImportSettings.TabIndex = 88;
            this.btnImportSettings.ToolTip = "Add club";
            this.btnImportSettings.Click += new System.EventHandler(this.btnImportSettings_Click);
            // 
            // btnExportSettings
            // 
            this.btnExportSettings.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExportSettings.Appearance.Options.UseBackColor = true;
            this.btnExportSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExportSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportSettings.ImageOptions.Image")));
            this.btnExportSettings.Location = new System.Drawing.Point(605, 150);
            this.btnExportSettings.Name = "btnExportSettings";
            this.btnExportSettings.Size = new System.Drawing.Size(39, 41);
            this.btnExportSettings.TabIndex = 87;
            this.btnExportSettings.ToolTip = "Add club";
            this.btnExportSettings.Click += new System.EventHandler(this.btnExportSettings_Click);
            // 
            // tabConnection
            // 
            this.tabConnection.Location = new System.Drawing.Point(3, 24);
            this.tabConnection.Name = "tabConnection";
            this.tabConnection.SelectedTabPage = this.tabConnMain;
            this.tabConnection.Size = new System.Drawing.Size(499, 171);
            this.tabConnection.TabIndex = 86;
            this.tabConnection.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabConnMain,
            this.tabConnPrintSD,
            this.tabConnBattery});
            // 
            // tabConnMain
            // 
            this.tabConnMain.Controls.Add(this.checkUSB);
            this.tabConnMain.Controls.Add(this.checkCPUTime);
            this.tabConnMain.Controls.Add(this.checkCOMOut);
            this.tabConnMain.Controls.Add(this.checkRTBackStroke);
            this.tabConnMain.Controls.Add(this.btnProtocol);
            this.tabConnMain.Controls.Add(this.checkAdvanced);
            this.tabConnMain.Controls.Add(this.labelPort);
            this.tabConnMain.Controls.Add(this.labelDisableTime);
            this.tabConnMain.Controls.Add(this.listPorts);
            this.tabConnMain.Controls.Add(this.textDisableTime);
            this.tabConnMain.Controls.Add(this.labelProtocol);
            this.tabConnMain.Controls.Add(this.labelLastLane);
            this.tabConnMain.Controls.Add(this.radioGroupPads);
            this.tabConnMain.Controls.Add(this.labelFirstlane);
            this.tabConnMain.Controls.Add(this.btnRefreshPort);
            this.tabConnMain.Controls.Add(this.labelSides);
            this.tabConnMain.Controls.Add(this.txtMeetLastLane);
            this.tabConnMain.Controls.Add(this.txtMeet1stLane);
            this.tabConnMain.Name = "tabConnMain";
            this.tabConnMain.Size = new System.Drawing.Size(499, 148);
            this.tabConnMain.Text = "Main";
            // 
            // checkUSB
            // 
            this.checkUSB.Location = new System.Drawing.Point(5, 117);
            this.checkUSB.Name = "checkUSB";
            this.checkUSB.Properties.Caption = "Disconnect serial port when closing windows";
            this.checkUSB.Size = new System.Drawing.Size(251, 26);
            this.checkUSB.TabIndex = 87;
            this.checkUSB.CheckedChanged += new System.EventHandler(this.checkUSB_CheckedChanged);
            // 
            // checkCPUTime
            // 
            this.checkCPUTime.Location = new System.Drawing.Point(5, 90);
            this.checkCPUTime.Name = "checkCPUTime";
            this.checkCPUTime.Properties.Caption = "Use CPU Time for Race Start";
            this.checkCPUTime.Size = new System.Drawing.Size(251, 26);
            this.checkCPUTime.TabIndex = 86;
            this.checkCPUTime.CheckedChanged += new System.EventHandler(this.checkCPUTime_CheckedChanged);
            // 
            // checkCOMOut
            // 
            this.checkCOMOut.Location = new System.Drawing.Point(5, 60);
            this.checkCOMOut.Name = "checkCOMOut";
            this.checkCOMOut.Properties.Caption = "Enable output COM port";
            this.checkCOMOut.Size = new System.Drawing.Size(231, 26);
            this.checkCOMOut.TabIndex = 11;
            this.checkCOMOut.CheckedChanged += new System.EventHandler(this.checkCOMOut_CheckedChanged);
            // 
            // checkRTBackStroke
            // 
            this.checkRTBackStroke.Location = new System.Drawing.Point(257, 93);
            this.checkRTBackStroke.Name = "checkRTBackStroke";
            this.checkRTBackStroke.Properties.Caption = "Enable Backstroke RT";
            this.checkRTBackStroke.Size = new System.Drawing.Size(231, 26);
            this.checkRTBackStroke.TabIndex = 9;
            this.checkRTBackStroke.CheckedChanged += new System.EventHandler(this.checkRTBackStroke_CheckedChanged);
            // 
            // btnProtocol
            // 
            this.btnProtocol.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnProtocol.Appearance.Options.UseBackColor = true;
            this.btnProtocol.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnProtocol.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnProtocol.Location = new System.Drawing.Point(86, 31);
            this.btnProtocol.Name = "btnProtocol";
            this.btnProtocol.Size = new System.Drawing.Size(161, 26);
            this.btnProtocol.TabIndex = 85;
            this.btnProtocol.Text = "Dorrotra Swim-3";
            this.btnProtocol.Click += new System.EventHandler(this.btnProtocol_Click);
            // 
            // checkAdvanced
            // 
            this.checkAdvanced.Location = new System.Drawing.Point(257, 119);
            this.checkAdvanced.Name = "checkAdvanced";
            this.checkAdvanced.Properties.Caption = "Lane Units Advanced Settings";
            this.checkAdvanced.Size = new System.Drawing.Size(231, 26);
            this.checkAdvanced.TabIndex = 10;
            this.checkAdvanced.CheckedChanged += new System.EventHandler(this.checkAdvanced_CheckedChanged);
            // 
            // labelDisableTime
            // 
            this.labelDisableTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisableTime.Appearance.Options.UseFont = true;
            this.labelDisableTime.Location = new System.Drawing.Point(263, 50);
            this.labelDisableTime.Name = "labelDisableTime";
            this.labelDisableTime.Size = new System.Drawing.Size(124, 13);
            this.labelDisableTime.TabIndex = 84;
            this.labelDisableTime.Text = "Automatic arm/rearm time";
            // 
            // listPorts
            // 
            this.listPorts.Location = new System.Drawing.Point(85, 5);
            this.listPorts.Name = "listPorts";
            this.listPorts.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.listPorts.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.listPorts.Properties.Appearance.Options.UseBackColor = true;
            this.listPorts.Properties.Appearance.Options.UseForeColor = true;
            this.listPorts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.listPorts.Size = new System.Drawing.Size(122, 20);
            this.listPorts.TabIndex = 1;
            // 
            // textDisableTime
            // 
            this.textDisableTime.Location = new System.Drawing.Point(458, 44);
            this.textDisableTime.Name = "textDisableTime";
            this.textDisableTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textDisableTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDisableTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textDisableTime.Properties.Appearance.Options.UseBackColor = true;
            this.textDisableTime.Properties.Appearance.Options.UseFont = true;
            this.textDisableTime.Properties.Appearance.Options.UseForeColor = true;
            this.textDisableTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDisableTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDisableTime.Size = new System.Drawing.Size(27, 20);
            this.textDisableTime.TabIndex = 8;
            this.textDisableTime.TextChanged += new System.EventHandler(this.textDisableTime_TextChanged);
            this.textDisableTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDisableTime_KeyPress);
            // 
            // labelProtocol
            // 
            this.labelProtocol.Location = new System.Drawing.Point(13, 39);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size(67, 13);
            this.labelProtocol.TabIndex = 25;
            this.labelProtocol.Text = "Timing system";
            // 
            // labelLastLane
            // 
            this.labelLastLane.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastLane.Appearance.Options.UseFont = true;
            this.labelLastLane.Location = new System.Drawing.Point(262, 30);
            this.labelLastLane.Name = "labelLastLane";
            this.labelLastLane.Size = new System.Drawing.Size(46, 13);
            this.labelLastLane.TabIndex = 82;
            this.labelLastLane.Text = "Last Lane";
            // 
            // radioGroupPads
            // 
            this.radioGroupPads.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupPads.Location = new System.Drawing.Point(324, 65);
            this.radioGroupPads.Name = "radioGroupPads";
            this.radioGroupPads.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupPads.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupPads.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPads.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPads.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.radioGroupPads.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ONE_SIDE", "1 Side"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TWO_SIDES", "2 Sides")});
            this.radioGroupPads.Size = new System.Drawing.Size(162, 27);
            this.radioGroupPads.TabIndex = 4;
            this.radioGroupPads.SelectedIndexChanged += new System.EventHandler(this.radioGroupPads_SelectedIndexChanged);
            // 
            // labelFirstlane
            // 
            this.labelFirstlane.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFirstlane.Appearance.Options.UseFont = true;
            this.labelFirstlane.Location = new System.Drawing.Point(262, 8);
            this.labelFirstlane.Name = "labelFirstlane";
            this.labelFirstlane.Size = new System.Drawing.Size(47, 13);
            this.labelFirstlane.TabIndex = 81;
            this.labelFirstlane.Text = "First Lane";
            // 
            // btnRefreshPort
            // 
            this.btnRefreshPort.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnRefreshPort.Appearance.Options.UseBackColor = true;
            this.btnRefreshPort.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnRefreshPort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshPort.ImageOptions.Image")));
            this.btnRefreshPort.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnRefreshPort.Location = new System.Drawing.Point(213, 5);
            this.btnRefreshPort.Name = "btnRefreshPort";
            this.btnRefreshPort.Size = new System.Drawing.Size(34, 22);
            this.btnRefreshPort.TabIndex = 2;
            this.btnRefreshPort.Click += new System.EventHandler(this.btnRefreshPort_Click);
            // 
            // labelSides
            // 
            this.labelSides.Location = new System.Drawing.Point(262, 70);
            this.labelSides.Name = "labelSides";
            this.labelSides.Size = new System.Drawing.Size(25, 13);
            this.labelSides.TabIndex = 71;
            this.labelSides.Text = "Sides";
            // 
            // txtMeetLastLane
            // 
            this.txtMeetLastLane.Location = new System.Drawing.Point(458, 23);
            this.txtMeetLastLane.Name = "txtMeetLastLane";
            this.txtMeetLastLane.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetLastLane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetLastLane.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetLastLane.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetLastLane.Properties.Appearance.Options.UseFont = true;
            this.txtMeetLastLane.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetLastLane.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeetLastLane.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeetLastLane.Size = new System.Drawing.Size(27, 20);
            this.txtMeetLastLane.TabIndex = 7;
            this.txtMeetLastLane.TextChanged += new System.EventHandler(this.txtMeetLastLane_TextChanged);
            this.txtMeetLastLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeetLastLane_KeyPress);
            // 
            // txtMeet1stLane
            // 
            this.txtMeet1stLane.Location = new System.Drawing.Point(458, 2);
            this.txtMeet1stLane.Name = "txtMeet1stLane";
            this.txtMeet1stLane.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeet1stLane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeet1stLane.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeet1stLane.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeet1stLane.Properties.Appearance.Options.UseFont = true;
            this.txtMeet1stLane.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeet1stLane.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeet1stLane.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeet1stLane.Size = new System.Drawing.Size(27, 20);
            this.txtMeet1stLane.TabIndex = 6;
            this.txtMeet1stLane.TextChanged += new System.EventHandler(this.txtMeet1stLane_TextChanged);
            this.txtMeet1stLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeet1stLane_KeyPress);
            // 
            // tabConnPrintSD
            // 
            this.tabConnPrintSD.Controls.Add(this.groupTabSDCard);
            this.tabConnPrintSD.Controls.Add(this.groupTabPrinter);
            this.tabConnPrintSD.Controls.Add(this.checkPrinter);
            this.tabConnPrintSD.Controls.Add(this.labelPrintLap);
            this.tabConnPrintSD.Controls.Add(this.radioLap);
            this.tabConnPrintSD.Controls.Add(this.btnPrintSample);
            this.tabConnPrintSD.Controls.Add(this.labelSDCard);
            this.tabConnPrintSD.Controls.Add(this.btnCheckSDCard);
            this.tabConnPrintSD.Controls.Add(this.labelPrint);
            this.tabConnPrintSD.Name = "tabConnPrintSD";
            this.tabConnPrintSD.Size = new System.Drawing.Size(499, 148);
            this.tabConnPrintSD.Text = "Printer - SD Card";
            // 
            // groupTabSDCard
            // 
            this.groupTabSDCard.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTabSDCard.AppearanceCaption.Options.UseFont = true;
            this.groupTabSDCard.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTabSDCard.Location = new System.Drawing.Point(315, 5);
            this.groupTabSDCard.Name = "groupTabSDCard";
            this.groupTabSDCard.Size = new System.Drawing.Size(172, 21);
            this.groupTabSDCard.TabIndex = 89;
            this.groupTabSDCard.Text = "SD Card";
            this.groupTabSDCard.Paint += new System.Windows.Forms.PaintEventHandler(this.groupTabSDCard_Paint);
            // 
            // groupTabPrinter
            // 
            this.groupTabPrinter.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTabPrinter.AppearanceCaption.Options.UseFont = true;
            this.groupTabPrinter.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTabPrinter.Location = new System.Drawing.Point(5, 5);
            this.groupTabPrinter.Name = "groupTabPrinter";
            this.groupTabPrinter.Size = new System.Drawing.Size(304, 21);
            this.groupTabPrinter.TabIndex = 88;
            this.groupTabPrinter.Text = "Printer";
            this.groupTabPrinter.Paint += new System.Windows.Forms.PaintEventHandler(this.groupTabPrinter_Paint);
            // 
            // checkPrinter
            // 
            this.checkPrinter.Location = new System.Drawing.Point(3, 101);
            this.checkPrinter.Name = "checkPrinter";
            this.checkPrinter.Properties.Caption = "Turn on/off thermal printer";
            this.checkPrinter.Size = new System.Drawing.Size(166, 26);
            this.checkPrinter.TabIndex = 87;
            this.checkPrinter.CheckedChanged += new System.EventHandler(this.checkPrinter_CheckedChanged);
            // 
            // labelPrintLap
            // 
            this.labelPrintLap.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrintLap.AppearanceCaption.Options.UseFont = true;
            this.labelPrintLap.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelPrintLap.Location = new System.Drawing.Point(142, 44);
            this.labelPrintLap.Name = "labelPrintLap";
            this.labelPrintLap.Size = new System.Drawing.Size(167, 21);
            this.labelPrintLap.TabIndex = 86;
            this.labelPrintLap.Text = "Print Laps";
            // 
            // radioLap
            // 
            this.radioLap.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioLap.Location = new System.Drawing.Point(136, 63);
            this.radioLap.Name = "radioLap";
            this.radioLap.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioLap.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioLap.Properties.Appearance.Options.UseBackColor = true;
            this.radioLap.Properties.Appearance.Options.UseFont = true;
            this.radioLap.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioLap.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "After race"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Each lap")});
            this.radioLap.Size = new System.Drawing.Size(178, 30);
            this.radioLap.TabIndex = 73;
            this.radioLap.SelectedIndexChanged += new System.EventHandler(this.radioLap_SelectedIndexChanged);
            // 
            // btnPrintSample
            // 
            this.btnPrintSample.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnPrintSample.Appearance.Options.UseBackColor = true;
            this.btnPrintSample.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPrintSample.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintSample.ImageOptions.Image")));
            this.btnPrintSample.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrintSample.Location = new System.Drawing.Point(5, 44);
            this.btnPrintSample.Name = "btnPrintSample";
            this.btnPrintSample.Size = new System.Drawing.Size(131, 33);
            this.btnPrintSample.TabIndex = 20;
            this.btnPrintSample.Text = "Print test lines";
            this.btnPrintSample.Click += new System.EventHandler(this.btnPrintSample_Click);
            // 
            // labelSDCard
            // 
            this.labelSDCard.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSDCard.Appearance.Options.UseFont = true;
            this.labelSDCard.Location = new System.Drawing.Point(315, 82);
            this.labelSDCard.Name = "labelSDCard";
            this.labelSDCard.Size = new System.Drawing.Size(172, 13);
            this.labelSDCard.TabIndex = 72;
            this.labelSDCard.Text = "SD Error. Unable to mount SD Card.";
            // 
            // btnCheckSDCard
            // 
            this.btnCheckSDCard.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCheckSDCard.Appearance.Options.UseBackColor = true;
            this.btnCheckSDCard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCheckSDCard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckSDCard.ImageOptions.Image")));
            this.btnCheckSDCard.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCheckSDCard.Location = new System.Drawing.Point(315, 44);
            this.btnCheckSDCard.Name = "btnCheckSDCard";
            this.btnCheckSDCard.Size = new System.Drawing.Size(131, 33);
            this.btnCheckSDCard.TabIndex = 21;
            this.btnCheckSDCard.Text = "Check SD Card";
            this.btnCheckSDCard.Click += new System.EventHandler(this.btnCheckSDCard_Click);
            // 
            // labelPrint
            // 
            this.labelPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrint.Appearance.Options.UseFont = true;
            this.labelPrint.Location = new System.Drawing.Point(5, 82);
            this.labelPrint.Name = "labelPrint";
            this.labelPrint.Size = new System.Drawing.Size(99, 13);
            this.labelPrint.TabIndex = 72;
            this.labelPrint.Text = "Printer not activated";
            this.labelPrint.Visible = false;
            // 
            // tabConnBattery
            // 
            this.tabConnBattery.Controls.Add(this.btnBATSUStatus);
            this.tabConnBattery.Controls.Add(this.picBatCharge);
            this.tabConnBattery.Controls.Add(this.picBatLow);
            this.tabConnBattery.Controls.Add(this.picBat25);
            this.tabConnBattery.Controls.Add(this.picBat50);
            this.tabConnBattery.Controls.Add(this.picBat75);
            this.tabConnBattery.Controls.Add(this.picBatFull);
            this.tabConnBattery.Controls.Add(this.labelSUVoltage);
            this.tabConnBattery.Controls.Add(this.labelCUVoltage);
            this.tabConnBattery.Controls.Add(this.labelBATSU);
            this.tabConnBattery.Controls.Add(this.groupBATSU);
            this.tabConnBattery.Controls.Add(this.btnLowBATSU);
            this.tabConnBattery.Controls.Add(this.labelBATCU);
            this.tabConnBattery.Controls.Add(this.txtLowBATSU);
            this.tabConnBattery.Controls.Add(this.groupBATCU);
            this.tabConnBattery.Controls.Add(this.btnLowBATCU);
            this.tabConnBattery.Controls.Add(this.picBATCU);
            this.tabConnBattery.Controls.Add(this.picBATSU);
            this.tabConnBattery.Controls.Add(this.txtLowBATCU);
            this.tabConnBattery.Controls.Add(this.btnBATCUStatus);
            this.tabConnBattery.Name = "tabConnBattery";
            this.tabConnBattery.Size = new System.Drawing.Size(499, 148);
            this.tabConnBattery.Text = "Battery";
            // 
            // btnBATSUStatus
            // 
            this.btnBATSUStatus.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnBATSUStatus.Appearance.Options.UseBackColor = true;
            this.btnBATSUStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnBATSUStatus.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnBATSUStatus.Location = new System.Drawing.Point(148, 95);
            this.btnBATSUStatus.Name = "btnBATSUStatus";
            this.btnBATSUStatus.Size = new System.Drawing.Size(96, 26);
            this.btnBATSUStatus.TabIndex = 14;
            this.btnBATSUStatus.Text = "Check Status";
            this.btnBATSUStatus.Click += new System.EventHandler(this.btnBATSUStatus_Click);
            // 
            // picBatCharge
            // 
            this.picBatCharge.EditValue = ((object)(resources.GetObject("picBatCharge.EditValue")));
            this.picBatCharge.Location = new System.Drawing.Point(284, 66);
            this.picBatCharge.Name = "picBatCharge";
            this.picBatCharge.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBatCharge.Properties.Appearance.Options.UseBackColor = true;
            this.picBatCharge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBatCharge.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBatCharge.Size = new System.Drawing.Size(41, 59);
            this.picBatCharge.TabIndex = 79;
            this.picBatCharge.Visible = false;
            // 
            // picBatLow
            // 
            this.picBatLow.EditValue = ((object)(resources.GetObject("picBatLow.EditValue")));
            this.picBatLow.Location = new System.Drawing.Point(242, 66);
            this.picBatLow.Name = "picBatLow";
            this.picBatLow.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBatLow.Properties.Appearance.Options.UseBackColor = true;
            this.picBatLow.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBatLow.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBatLow.Size = new System.Drawing.Size(41, 59);
            this.picBatLow.TabIndex = 78;
            this.picBatLow.Visible = false;
            // 
            // picBat25
            // 
            this.picBat25.EditValue = ((object)(resources.GetObject("picBat25.EditValue")));
            this.picBat25.Location = new System.Drawing.Point(195, 66);
            this.picBat25.Name = "picBat25";
            this.picBat25.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBat25.Properties.Appearance.Options.UseBackColor = true;
            this.picBat25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBat25.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBat25.Size = new System.Drawing.Size(41, 59);
            this.picBat25.TabIndex = 77;
            this.picBat25.Visible = false;
            // 
            // picBat50
            // 
            this.picBat50.EditValue = ((object)(resources.GetObject("picBat50.EditValue")));
            this.picBat50.Location = new System.Drawing.Point(148, 66);
            this.picBat50.Name = "picBat50";
            this.picBat50.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBat50.Properties.Appearance.Options.UseBackColor = true;
            this.picBat50.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBat50.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBat50.Size = new System.Drawing.Size(41, 59);
            this.picBat50.TabIndex = 76;
            this.picBat50.Visible = false;
            // 
            // picBat75
            // 
            this.picBat75.EditValue = ((object)(resources.GetObject("picBat75.EditValue")));
            this.picBat75.Location = new System.Drawing.Point(103, 66);
            this.picBat75.Name = "picBat75";
            this.picBat75.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBat75.Properties.Appearance.Options.UseBackColor = true;
            this.picBat75.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBat75.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBat75.Size = new System.Drawing.Size(41, 59);
            this.picBat75.TabIndex = 75;
            this.picBat75.Visible = false;
            // 
            // picBatFull
            // 
            this.picBatFull.EditValue = ((object)(resources.GetObject("picBatFull.EditValue")));
            this.picBatFull.Location = new System.Drawing.Point(60, 66);
            this.picBatFull.Name = "picBatFull";
            this.picBatFull.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBatFull.Properties.Appearance.Options.UseBackColor = true;
            this.picBatFull.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBatFull.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBatFull.Size = new System.Drawing.Size(41, 59);
            this.picBatFull.TabIndex = 74;
            this.picBatFull.Visible = false;
            // 
            // labelSUVoltage
            // 
            this.labelSUVoltage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSUVoltage.Appearance.Options.UseFont = true;
            this.labelSUVoltage.Location = new System.Drawing.Point(50, 43);
            this.labelSUVoltage.Name = "labelSUVoltage";
            this.labelSUVoltage.Size = new System.Drawing.Size(51, 14);
            this.labelSUVoltage.TabIndex = 73;
            this.labelSUVoltage.Text = "Voltage:";
            // 
            // labelCUVoltage
            // 
            this.labelCUVoltage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCUVoltage.Appearance.Options.UseFont = true;
            this.labelCUVoltage.Location = new System.Drawing.Point(297, 43);
            this.labelCUVoltage.Name = "labelCUVoltage";
            this.labelCUVoltage.Size = new System.Drawing.Size(51, 14);
            this.labelCUVoltage.TabIndex = 72;
            this.labelCUVoltage.Text = "Voltage:";
            // 
            // labelBATSU
            // 
            this.labelBATSU.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBATSU.Appearance.Options.UseFont = true;
            this.labelBATSU.Location = new System.Drawing.Point(107, 43);
            this.labelBATSU.Name = "labelBATSU";
            this.labelBATSU.Size = new System.Drawing.Size(29, 14);
            this.labelBATSU.TabIndex = 71;
            this.labelBATSU.Text = "24 V";
            // 
            // groupBATSU
            // 
            this.groupBATSU.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBATSU.AppearanceCaption.Options.UseFont = true;
            this.groupBATSU.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupBATSU.Location = new System.Drawing.Point(3, 6);
            this.groupBATSU.Name = "groupBATSU";
            this.groupBATSU.Size = new System.Drawing.Size(241, 22);
            this.groupBATSU.TabIndex = 64;
            this.groupBATSU.Text = "Start Unit battery";
            this.groupBATSU.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBATSU_Paint);
            // 
            // btnLowBATSU
            // 
            this.btnLowBATSU.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnLowBATSU.Appearance.Options.UseBackColor = true;
            this.btnLowBATSU.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLowBATSU.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLowBATSU.Location = new System.Drawing.Point(148, 30);
            this.btnLowBATSU.Name = "btnLowBATSU";
            this.btnLowBATSU.Size = new System.Drawing.Size(96, 27);
            this.btnLowBATSU.TabIndex = 15;
            this.btnLowBATSU.Text = "Set low batt limit";
            this.btnLowBATSU.Click += new System.EventHandler(this.btnLowBATSU_Click);
            // 
            // labelBATCU
            // 
            this.labelBATCU.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBATCU.Appearance.Options.UseFont = true;
            this.labelBATCU.Location = new System.Drawing.Point(354, 43);
            this.labelBATCU.Name = "labelBATCU";
            this.labelBATCU.Size = new System.Drawing.Size(29, 14);
            this.labelBATCU.TabIndex = 71;
            this.labelBATCU.Text = "24 V";
            // 
            // txtLowBATSU
            // 
            this.txtLowBATSU.Location = new System.Drawing.Point(216, 63);
            this.txtLowBATSU.Name = "txtLowBATSU";
            this.txtLowBATSU.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLowBATSU.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowBATSU.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtLowBATSU.Properties.Appearance.Options.UseBackColor = true;
            this.txtLowBATSU.Properties.Appearance.Options.UseFont = true;
            this.txtLowBATSU.Properties.Appearance.Options.UseForeColor = true;
            this.txtLowBATSU.Size = new System.Drawing.Size(28, 26);
            this.txtLowBATSU.TabIndex = 16;
            // 
            // groupBATCU
            // 
            this.groupBATCU.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBATCU.AppearanceCaption.Options.UseFont = true;
            this.groupBATCU.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupBATCU.Location = new System.Drawing.Point(250, 6);
            this.groupBATCU.Name = "groupBATCU";
            this.groupBATCU.Size = new System.Drawing.Size(241, 22);
            this.groupBATCU.TabIndex = 65;
            this.groupBATCU.Text = "Central Unit battery";
            this.groupBATCU.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBATCU_Paint);
            // 
            // btnLowBATCU
            // 
            this.btnLowBATCU.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnLowBATCU.Appearance.Options.UseBackColor = true;
            this.btnLowBATCU.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLowBATCU.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLowBATCU.Location = new System.Drawing.Point(395, 30);
            this.btnLowBATCU.Name = "btnLowBATCU";
            this.btnLowBATCU.Size = new System.Drawing.Size(96, 27);
            this.btnLowBATCU.TabIndex = 18;
            this.btnLowBATCU.Text = "Set low batt limit";
            this.btnLowBATCU.Click += new System.EventHandler(this.btnLowBATCU_Click);
            // 
            // picBATCU
            // 
            this.picBATCU.EditValue = ((object)(resources.GetObject("picBATCU.EditValue")));
            this.picBATCU.Location = new System.Drawing.Point(250, 30);
            this.picBATCU.Name = "picBATCU";
            this.picBATCU.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBATCU.Properties.Appearance.Options.UseBackColor = true;
            this.picBATCU.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBATCU.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBATCU.Size = new System.Drawing.Size(41, 59);
            this.picBATCU.TabIndex = 66;
            // 
            // picBATSU
            // 
            this.picBATSU.EditValue = ((object)(resources.GetObject("picBATSU.EditValue")));
            this.picBATSU.Location = new System.Drawing.Point(3, 30);
            this.picBATSU.Name = "picBATSU";
            this.picBATSU.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBATSU.Properties.Appearance.Options.UseBackColor = true;
            this.picBATSU.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBATSU.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBATSU.Size = new System.Drawing.Size(41, 59);
            this.picBATSU.TabIndex = 66;
            // 
            // txtLowBATCU
            // 
            this.txtLowBATCU.Location = new System.Drawing.Point(462, 63);
            this.txtLowBATCU.Name = "txtLowBATCU";
            this.txtLowBATCU.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLowBATCU.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowBATCU.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtLowBATCU.Properties.Appearance.Options.UseBackColor = true;
            this.txtLowBATCU.Properties.Appearance.Options.UseFont = true;
            this.txtLowBATCU.Properties.Appearance.Options.UseForeColor = true;
            this.txtLowBATCU.Size = new System.Drawing.Size(29, 26);
            this.txtLowBATCU.TabIndex = 19;
            // 
            // btnBATCUStatus
            // 
            this.btnBATCUStatus.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnBATCUStatus.Appearance.Options.UseBackColor = true;
            this.btnBATCUStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnBATCUStatus.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnBATCUStatus.Location = new System.Drawing.Point(395, 95);
            this.btnBATCUStatus.Name = "btnBATCUStatus";
            this.btnBATCUStatus.Size = new System.Drawing.Size(96, 26);
            this.btnBATCUStatus.TabIndex = 17;
            this.btnBATCUStatus.Text = "Check Status";
            this.btnBATCUStatus.Click += new System.EventHandler(this.btnBATCUStatus_Click);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnSaveAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAll.Appearance.Options.UseBackColor = true;
            this.btnSaveAll.Appearance.Options.UseFont = true;
            this.btnSaveAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveAll.Location = new System.Drawing.Point(523, 113);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(121, 26);
            this.btnSaveAll.TabIndex = 13;
            this.btnSaveAll.Text = "Save all settings";
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // statusConnection
            // 
            this.statusConnection.Location = new System.Drawing.Point(0, 209);
            this.statusConnection.Name = "statusConnection";
            this.statusConnection.Size = new System.Drawing.Size(663, 22);
            this.statusConnection.TabIndex = 24;
            this.statusConnection.Text = "statusStrip1";
            // 
            // btnStopSystem
            // 
            this.btnStopSystem.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnStopSystem.Appearance.Options.UseBackColor = true;
            this.btnStopSystem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStopSystem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStopSystem.Location = new System.Drawing.Point(523, 81);
            this.btnStopSystem.Name = "btnStopSystem";
            this.btnStopSystem.Size = new System.Drawing.Size(121, 26);
            this.btnStopSystem.TabIndex = 12;
            this.btnStopSystem.Text = "Stop System";
            this.btnStopSystem.Click += new System.EventHandler(this.btnClosePort_Click);
            // 
            // groupLaneUnits
            // 
            this.groupLaneUnits.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLaneUnits.AppearanceCaption.Options.UseFont = true;
            this.groupLaneUnits.Controls.Add(this.separator);
            this.groupLaneUnits.Controls.Add(this.btnMTID);
            this.groupLaneUnits.Controls.Add(this.btnSwim8HConn);
            this.groupLaneUnits.Controls.Add(this.btnBroadCastClosed);
            this.groupLaneUnits.Controls.Add(this.btnRPBroadcast);
            this.groupLaneUnits.Controls.Add(this.btnCheckRPConfig);
            this.groupLaneUnits.Controls.Add(this.btnCheckConnections);
            this.groupLaneUnits.Controls.Add(this.btnCheckButtons);
            this.groupLaneUnits.Controls.Add(this.btnStopLU);
            this.groupLaneUnits.Controls.Add(this.btnSaveStart);
            this.groupLaneUnits.Controls.Add(this.btnSaveTurn);
            this.groupLaneUnits.Controls.Add(this.tabLanesUnits);
            this.groupLaneUnits.Controls.Add(this.statusMTID);
            this.groupLaneUnits.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupLaneUnits.Location = new System.Drawing.Point(5, 258);
            this.groupLaneUnits.Name = "groupLaneUnits";
            this.groupLaneUnits.Size = new System.Drawing.Size(664, 453);
            this.groupLaneUnits.TabIndex = 53;
            this.groupLaneUnits.Text = "Lane Units";
            this.groupLaneUnits.Paint += new System.Windows.Forms.PaintEventHandler(this.groupMTID_Paint);
            // 
            // separator
            // 
            this.separator.LineColor = System.Drawing.Color.White;
            this.separator.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separator.Location = new System.Drawing.Point(412, 27);
            this.separator.Name = "separator";
            this.separator.Size = new System.Drawing.Size(21, 53);
            this.separator.TabIndex = 94;
            this.separator.Visible = false;
            // 
            // btnMTID
            // 
            this.btnMTID.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMTID.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMTID.ImageOptions.Image")));
            this.btnMTID.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMTID.Location = new System.Drawing.Point(1, 27);
            this.btnMTID.Name = "btnMTID";
            this.btnMTID.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnMTID.Size = new System.Drawing.Size(65, 52);
            this.btnMTID.TabIndex = 22;
            this.btnMTID.Text = "Map Lanes";
            this.btnMTID.Click += new System.EventHandler(this.btnMTID_Click);
            // 
            // btnSwim8HConn
            // 
            this.btnSwim8HConn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSwim8HConn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSwim8HConn.ImageOptions.Image")));
            this.btnSwim8HConn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSwim8HConn.Location = new System.Drawing.Point(261, 27);
            this.btnSwim8HConn.Name = "btnSwim8HConn";
            this.btnSwim8HConn.Size = new System.Drawing.Size(65, 52);
            this.btnSwim8HConn.TabIndex = 26;
            this.btnSwim8HConn.Text = "Check S8H";
            this.btnSwim8HConn.Visible = false;
            this.btnSwim8HConn.Click += new System.EventHandler(this.btnSwim8HConn_Click);
            // 
            // btnBroadCastClosed
            // 
            this.btnBroadCastClosed.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnBroadCastClosed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBroadCastClosed.ImageOptions.Image")));
            this.btnBroadCastClosed.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnBroadCastClosed.Location = new System.Drawing.Point(586, 27);
            this.btnBroadCastClosed.Name = "btnBroadCastClosed";
            this.btnBroadCastClosed.Size = new System.Drawing.Size(65, 52);
            this.btnBroadCastClosed.TabIndex = 31;
            this.btnBroadCastClosed.Text = "Inverse";
            this.btnBroadCastClosed.Click += new System.EventHandler(this.btnBroadCastClosed_Click);
            // 
            // btnRPBroadcast
            // 
            this.btnRPBroadcast.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnRPBroadcast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRPBroadcast.ImageOptions.Image")));
            this.btnRPBroadcast.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnRPBroadcast.Location = new System.Drawing.Point(521, 27);
            this.btnRPBroadcast.Name = "btnRPBroadcast";
            this.btnRPBroadcast.Size = new System.Drawing.Size(65, 52);
            this.btnRPBroadcast.TabIndex = 30;
            this.btnRPBroadcast.Text = "Standard";
            this.btnRPBroadcast.Click += new System.EventHandler(this.btnRPBroadcast_Click);
            // 
            // btnCheckRPConfig
            // 
            this.btnCheckRPConfig.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCheckRPConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckRPConfig.ImageOptions.Image")));
            this.btnCheckRPConfig.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCheckRPConfig.Location = new System.Drawing.Point(456, 27);
            this.btnCheckRPConfig.Name = "btnCheckRPConfig";
            this.btnCheckRPConfig.Size = new System.Drawing.Size(65, 52);
            this.btnCheckRPConfig.TabIndex = 29;
            this.btnCheckRPConfig.Text = "Check mode";
            this.btnCheckRPConfig.Click += new System.EventHandler(this.btnCheckRPConfig_Click);
            // 
            // btnCheckConnections
            // 
            this.btnCheckConnections.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCheckConnections.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckConnections.ImageOptions.Image")));
            this.btnCheckConnections.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCheckConnections.Location = new System.Drawing.Point(131, 27);
            this.btnCheckConnections.Name = "btnCheckConnections";
            this.btnCheckConnections.Size = new System.Drawing.Size(65, 52);
            this.btnCheckConnections.TabIndex = 24;
            this.btnCheckConnections.Text = "Detect";
            this.btnCheckConnections.Click += new System.EventHandler(this.btnCheckConnections_Click);
            // 
            // btnCheckButtons
            // 
            this.btnCheckButtons.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCheckButtons.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckButtons.ImageOptions.Image")));
            this.btnCheckButtons.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCheckButtons.Location = new System.Drawing.Point(196, 27);
            this.btnCheckButtons.Name = "btnCheckButtons";
            this.btnCheckButtons.Size = new System.Drawing.Size(65, 52);
            this.btnCheckButtons.TabIndex = 25;
            this.btnCheckButtons.Text = "Check all";
            this.btnCheckButtons.Click += new System.EventHandler(this.btnCheckButtons_Click);
            // 
            // btnStopLU
            // 
            this.btnStopLU.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStopLU.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStopLU.ImageOptions.Image")));
            this.btnStopLU.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnStopLU.Location = new System.Drawing.Point(66, 27);
            this.btnStopLU.Name = "btnStopLU";
            this.btnStopLU.Size = new System.Drawing.Size(65, 52);
            this.btnStopLU.TabIndex = 23;
            this.btnStopLU.Text = "Stop";
            this.btnStopLU.Click += new System.EventHandler(this.btnStopLU_Click);
            // 
            // btnSaveStart
            // 
            this.btnSaveStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveStart.ImageOptions.Image")));
            this.btnSaveStart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSaveStart.Location = new System.Drawing.Point(326, 27);
            this.btnSaveStart.Name = "btnSaveStart";
            this.btnSaveStart.Size = new System.Drawing.Size(65, 52);
            this.btnSaveStart.TabIndex = 27;
            this.btnSaveStart.Text = "Save start";
            this.btnSaveStart.Click += new System.EventHandler(this.btnSaveStart_Click);
            // 
            // btnSaveTurn
            // 
            this.btnSaveTurn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveTurn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveTurn.ImageOptions.Image")));
            this.btnSaveTurn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSaveTurn.Location = new System.Drawing.Point(391, 27);
            this.btnSaveTurn.Name = "btnSaveTurn";
            this.btnSaveTurn.Size = new System.Drawing.Size(65, 52);
            this.btnSaveTurn.TabIndex = 28;
            this.btnSaveTurn.Text = "Save Turn";
            this.btnSaveTurn.Click += new System.EventHandler(this.btnSaveTurn_Click);
            // 
            // tabLanesUnits
            // 
            this.tabLanesUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tabLanesUnits.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabLanesUnits.Appearance.Options.UseFont = true;
            this.tabLanesUnits.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tabLanesUnits.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tabLanesUnits.Location = new System.Drawing.Point(0, 83);
            this.tabLanesUnits.Name = "tabLanesUnits";
            this.tabLanesUnits.SelectedTabPage = this.startSideTab;
            this.tabLanesUnits.Size = new System.Drawing.Size(664, 348);
            this.tabLanesUnits.TabIndex = 60;
            this.tabLanesUnits.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.startSideTab,
            this.turnSideTab});
            // 
            // startSideTab
            // 
            this.startSideTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.startSideTab.Controls.Add(this.treeLaneUnits);
            this.startSideTab.Name = "startSideTab";
            this.startSideTab.Size = new System.Drawing.Size(662, 323);
            this.startSideTab.Text = "Start side";
            // 
            // treeLaneUnits
            // 
            this.treeLaneUnits.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeLaneUnits.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeLaneUnits.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeLaneUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLaneUnits.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeLaneUnits.Location = new System.Drawing.Point(0, 0);
            this.treeLaneUnits.Name = "treeLaneUnits";
            this.treeLaneUnits.OptionsBehavior.Editable = false;
            this.treeLaneUnits.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeLaneUnits.Size = new System.Drawing.Size(662, 323);
            this.treeLaneUnits.StateImageList = this.imageList;
            this.treeLaneUnits.TabIndex = 58;
            this.treeLaneUnits.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeLaneUnits_NodeCellStyle);
            this.treeLaneUnits.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeLaneUnits_CustomDrawColumnHeader);
            this.treeLaneUnits.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeLaneUnits_PopupMenuShowing);
            this.treeLaneUnits.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeLaneUnits_CellValueChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "on_sensor.png");
            this.imageList.Images.SetKeyName(1, "off_sensor.png");
            this.imageList.Images.SetKeyName(2, "cancel_32x32.png");
            this.imageList.Images.SetKeyName(3, "apply_32x32.png");
            this.imageList.Images.SetKeyName(4, "question_32x32.png");
            this.imageList.Images.SetKeyName(5, "crono-blau-16x16.png");
            this.imageList.Images.SetKeyName(6, "crono-roig-16x16.png");
            this.imageList.Images.SetKeyName(7, "green_chrono.png");
            this.imageList.Images.SetKeyName(8, "sandyellow.png");
            this.imageList.Images.SetKeyName(9, "crono-blau-16x16.png");
            this.imageList.Images.SetKeyName(10, "enter-arrow.png");
            this.imageList.Images.SetKeyName(11, "eye.png");
            this.imageList.Images.SetKeyName(12, "FotoJet (1).png");
            this.imageList.Images.SetKeyName(13, "joystick.png");
            this.imageList.Images.SetKeyName(14, "16x16_swimmer green.png");
            this.imageList.Images.SetKeyName(15, "convert_32x32.png");
            this.imageList.Images.SetKeyName(16, "redo_32x32.png");
            this.imageList.Images.SetKeyName(17, "16x16_swimmer blue.png");
            this.imageList.Images.SetKeyName(18, "16x16_swimmer red.png");
            this.imageList.Images.SetKeyName(19, "bluetooth.png");
            this.imageList.Images.SetKeyName(20, "whistle (1).png");
            this.imageList.Images.SetKeyName(21, "bluetooth (10).png");
            this.imageList.Images.SetKeyName(22, "log.png");
            this.imageList.Images.SetKeyName(23, "timer (7).png");
            this.imageList.Images.SetKeyName(24, "on_sensor.png");
            this.imageList.Images.SetKeyName(25, "off_sensor.png");
            this.imageList.Images.SetKeyName(26, "humo-blanco-transparente-11549469220xupdx55qmf.png");
            this.imageList.Images.SetKeyName(27, "off_sensor.png");
            this.imageList.Images.SetKeyName(28, "on_sensor.png");
            this.imageList.Images.SetKeyName(29, "16x16_swimmer yellow.png");
            this.imageList.Images.SetKeyName(30, "image (26).png");
            this.imageList.Images.SetKeyName(31, "image (1).png");
            this.imageList.Images.SetKeyName(32, "sandyellow.png");
            this.imageList.Images.SetKeyName(33, "image (25).png");
            this.imageList.Images.SetKeyName(34, "16x16_session blue.png");
            // 
            // turnSideTab
            // 
            this.turnSideTab.Controls.Add(this.treeTurnSide);
            this.turnSideTab.Name = "turnSideTab";
            this.turnSideTab.Size = new System.Drawing.Size(662, 323);
            this.turnSideTab.Text = "Turn side";
            // 
            // treeTurnSide
            // 
            this.treeTurnSide.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeTurnSide.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeTurnSide.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeTurnSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTurnSide.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeTurnSide.Location = new System.Drawing.Point(0, 0);
            this.treeTurnSide.Name = "treeTurnSide";
            this.treeTurnSide.OptionsBehavior.Editable = false;
            this.treeTurnSide.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeTurnSide.Size = new System.Drawing.Size(662, 323);
            this.treeTurnSide.StateImageList = this.imageList;
            this.treeTurnSide.TabIndex = 59;
            this.treeTurnSide.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeTurnSide_NodeCellStyle);
            this.treeTurnSide.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeTurnSide_CustomDrawColumnHeader);
            this.treeTurnSide.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeTurnSide_PopupMenuShowing);
            this.treeTurnSide.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeTurnSide_CellValueChanged);
            // 
            // statusMTID
            // 
            this.statusMTID.Location = new System.Drawing.Point(0, 431);
            this.statusMTID.Name = "statusMTID";
            this.statusMTID.Size = new System.Drawing.Size(664, 22);
            this.statusMTID.TabIndex = 26;
            this.statusMTID.Text = "statusStrip1";
            // 
            // groupChrono
            // 
            this.groupChrono.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupChrono.AppearanceCaption.Options.UseFont = true;
            this.groupChrono.Controls.Add(this.groupRace);
            this.groupChrono.Controls.Add(this.lblTimeCrono);
            this.groupChrono.Controls.Add(this.btnSaveRace);
            this.groupChrono.Controls.Add(this.btnStopRace);
            this.groupChrono.Controls.Add(this.btnInitRace);
            this.groupChrono.Controls.Add(this.groupTimingDemo);
            this.groupChrono.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupChrono.Location = new System.Drawing.Point(672, 25);
            this.groupChrono.Name = "groupChrono";
            this.groupChrono.Size = new System.Drawing.Size(676, 230);
            this.groupChrono.TabIndex = 54;
            this.groupChrono.Text = "Cronómetro";
            this.groupChrono.Paint += new System.Windows.Forms.PaintEventHandler(this.groupChrono_Paint);
            // 
            // groupRace
            // 
            this.groupRace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupRace.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupRace.Controls.Add(this.statusRace);
            this.groupRace.Controls.Add(this.treeRaceControl);
            this.groupRace.Location = new System.Drawing.Point(0, 23);
            this.groupRace.Name = "groupRace";
            this.groupRace.Size = new System.Drawing.Size(473, 207);
            this.groupRace.TabIndex = 89;
            this.groupRace.Text = "groupControl2";
            // 
            // statusRace
            // 
            this.statusRace.Location = new System.Drawing.Point(0, 185);
            this.statusRace.Name = "statusRace";
            this.statusRace.Size = new System.Drawing.Size(473, 22);
            this.statusRace.TabIndex = 25;
            this.statusRace.Text = "statusStrip1";
            // 
            // treeRaceControl
            // 
            this.treeRaceControl.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeRaceControl.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeRaceControl.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeRaceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeRaceControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeRaceControl.Location = new System.Drawing.Point(0, 0);
            this.treeRaceControl.Name = "treeRaceControl";
            this.treeRaceControl.OptionsBehavior.Editable = false;
            this.treeRaceControl.Size = new System.Drawing.Size(473, 207);
            this.treeRaceControl.StateImageList = this.imageList;
            this.treeRaceControl.TabIndex = 57;
            this.treeRaceControl.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeRaceControl_NodeCellStyle);
            this.treeRaceControl.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeRaceControl_CustomDrawColumnHeader);
            // 
            // btnSaveRace
            // 
            this.btnSaveRace.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnSaveRace.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveRace.Appearance.Options.UseBackColor = true;
            this.btnSaveRace.Appearance.Options.UseFont = true;
            this.btnSaveRace.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveRace.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveRace.Location = new System.Drawing.Point(479, 178);
            this.btnSaveRace.Name = "btnSaveRace";
            this.btnSaveRace.Size = new System.Drawing.Size(194, 39);
            this.btnSaveRace.TabIndex = 34;
            this.btnSaveRace.Text = "Save Race";
            this.btnSaveRace.Visible = false;
            this.btnSaveRace.Click += new System.EventHandler(this.btnSaveRace_Click);
            // 
            // btnStopRace
            // 
            this.btnStopRace.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnStopRace.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopRace.Appearance.Options.UseBackColor = true;
            this.btnStopRace.Appearance.Options.UseFont = true;
            this.btnStopRace.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStopRace.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStopRace.Location = new System.Drawing.Point(479, 124);
            this.btnStopRace.Name = "btnStopRace";
            this.btnStopRace.Size = new System.Drawing.Size(194, 38);
            this.btnStopRace.TabIndex = 33;
            this.btnStopRace.Text = "Stop Race";
            this.btnStopRace.Click += new System.EventHandler(this.btnStopRace_Click);
            // 
            // btnInitRace
            // 
            this.btnInitRace.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnInitRace.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInitRace.Appearance.Options.UseBackColor = true;
            this.btnInitRace.Appearance.Options.UseFont = true;
            this.btnInitRace.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnInitRace.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnInitRace.Location = new System.Drawing.Point(478, 74);
            this.btnInitRace.Name = "btnInitRace";
            this.btnInitRace.Size = new System.Drawing.Size(194, 37);
            this.btnInitRace.TabIndex = 32;
            this.btnInitRace.Text = "Start Race Auto";
            this.btnInitRace.Click += new System.EventHandler(this.btnInitRace_Click);
            // 
            // groupTimingDemo
            // 
            this.groupTimingDemo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTimingDemo.AppearanceCaption.Options.UseFont = true;
            this.groupTimingDemo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTimingDemo.Controls.Add(this.comboDistance);
            this.groupTimingDemo.Controls.Add(this.comboGender);
            this.groupTimingDemo.Controls.Add(this.labelDistance);
            this.groupTimingDemo.Controls.Add(this.comboRelay);
            this.groupTimingDemo.Controls.Add(this.labelStroke);
            this.groupTimingDemo.Controls.Add(this.labelGender);
            this.groupTimingDemo.Controls.Add(this.comboStroke);
            this.groupTimingDemo.Controls.Add(this.labelRelay);
            this.groupTimingDemo.Controls.Add(this.textHeat);
            this.groupTimingDemo.Controls.Add(this.checkRelay);
            this.groupTimingDemo.Controls.Add(this.labelHeat);
            this.groupTimingDemo.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTimingDemo.Location = new System.Drawing.Point(3, 25);
            this.groupTimingDemo.Name = "groupTimingDemo";
            this.groupTimingDemo.Size = new System.Drawing.Size(617, 33);
            this.groupTimingDemo.TabIndex = 88;
            this.groupTimingDemo.Text = "Printer Test";
            this.groupTimingDemo.Visible = false;
            // 
            // comboDistance
            // 
            this.comboDistance.Location = new System.Drawing.Point(117, 3);
            this.comboDistance.Name = "comboDistance";
            this.comboDistance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboDistance.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboDistance.Properties.Appearance.Options.UseBackColor = true;
            this.comboDistance.Properties.Appearance.Options.UseForeColor = true;
            this.comboDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDistance.Size = new System.Drawing.Size(52, 20);
            this.comboDistance.TabIndex = 83;
            this.comboDistance.Visible = false;
            this.comboDistance.SelectedValueChanged += new System.EventHandler(this.comboDistance_SelectedValueChanged);
            this.comboDistance.TextChanged += new System.EventHandler(this.comboDistance_TextChanged);
            // 
            // comboGender
            // 
            this.comboGender.Location = new System.Drawing.Point(343, 3);
            this.comboGender.Name = "comboGender";
            this.comboGender.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboGender.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboGender.Properties.Appearance.Options.UseBackColor = true;
            this.comboGender.Properties.Appearance.Options.UseForeColor = true;
            this.comboGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGender.Size = new System.Drawing.Size(71, 20);
            this.comboGender.TabIndex = 85;
            this.comboGender.Visible = false;
            this.comboGender.SelectedValueChanged += new System.EventHandler(this.comboGender_SelectedValueChanged);
            this.comboGender.TextChanged += new System.EventHandler(this.comboGender_TextChanged);
            // 
            // labelDistance
            // 
            this.labelDistance.Location = new System.Drawing.Point(70, 6);
            this.labelDistance.Name = "labelDistance";
            this.labelDistance.Size = new System.Drawing.Size(41, 13);
            this.labelDistance.TabIndex = 61;
            this.labelDistance.Text = "Distance";
            this.labelDistance.Visible = false;
            // 
            // comboRelay
            // 
            this.comboRelay.Location = new System.Drawing.Point(559, 4);
            this.comboRelay.Name = "comboRelay";
            this.comboRelay.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboRelay.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboRelay.Properties.Appearance.Options.UseBackColor = true;
            this.comboRelay.Properties.Appearance.Options.UseForeColor = true;
            this.comboRelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRelay.Size = new System.Drawing.Size(52, 20);
            this.comboRelay.TabIndex = 87;
            this.comboRelay.Visible = false;
            this.comboRelay.SelectedValueChanged += new System.EventHandler(this.comboRelay_SelectedValueChanged);
            this.comboRelay.TextChanged += new System.EventHandler(this.comboRelay_TextChanged);
            // 
            // labelStroke
            // 
            this.labelStroke.Location = new System.Drawing.Point(175, 6);
            this.labelStroke.Name = "labelStroke";
            this.labelStroke.Size = new System.Drawing.Size(31, 13);
            this.labelStroke.TabIndex = 63;
            this.labelStroke.Text = "Stroke";
            this.labelStroke.Visible = false;
            // 
            // labelGender
            // 
            this.labelGender.Location = new System.Drawing.Point(302, 6);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(35, 13);
            this.labelGender.TabIndex = 87;
            this.labelGender.Text = "Gender";
            this.labelGender.Visible = false;
            // 
            // comboStroke
            // 
            this.comboStroke.Location = new System.Drawing.Point(211, 3);
            this.comboStroke.Name = "comboStroke";
            this.comboStroke.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboStroke.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboStroke.Properties.Appearance.Options.UseBackColor = true;
            this.comboStroke.Properties.Appearance.Options.UseForeColor = true;
            this.comboStroke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboStroke.Size = new System.Drawing.Size(84, 20);
            this.comboStroke.TabIndex = 84;
            this.comboStroke.Visible = false;
            this.comboStroke.SelectedValueChanged += new System.EventHandler(this.comboStroke_SelectedValueChanged);
            this.comboStroke.TextChanged += new System.EventHandler(this.comboStroke_TextChanged);
            // 
            // labelRelay
            // 
            this.labelRelay.Location = new System.Drawing.Point(506, 8);
            this.labelRelay.Name = "labelRelay";
            this.labelRelay.Size = new System.Drawing.Size(47, 13);
            this.labelRelay.TabIndex = 85;
            this.labelRelay.Text = "Members:";
            this.labelRelay.Visible = false;
            // 
            // textHeat
            // 
            this.textHeat.Location = new System.Drawing.Point(38, 3);
            this.textHeat.Name = "textHeat";
            this.textHeat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textHeat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textHeat.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textHeat.Properties.Appearance.Options.UseBackColor = true;
            this.textHeat.Properties.Appearance.Options.UseFont = true;
            this.textHeat.Properties.Appearance.Options.UseForeColor = true;
            this.textHeat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textHeat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textHeat.Size = new System.Drawing.Size(27, 20);
            this.textHeat.TabIndex = 82;
            this.textHeat.Visible = false;
            this.textHeat.TextChanged += new System.EventHandler(this.textHeat_TextChanged);
            this.textHeat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textHeat_KeyPress);
            // 
            // checkRelay
            // 
            this.checkRelay.Location = new System.Drawing.Point(419, 1);
            this.checkRelay.Name = "checkRelay";
            this.checkRelay.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.checkRelay.Properties.Appearance.Options.UseForeColor = true;
            this.checkRelay.Properties.Caption = "Relay event";
            this.checkRelay.Size = new System.Drawing.Size(81, 26);
            this.checkRelay.TabIndex = 86;
            this.checkRelay.Visible = false;
            this.checkRelay.CheckedChanged += new System.EventHandler(this.checkRelay_CheckedChanged);
            // 
            // labelHeat
            // 
            this.labelHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeat.Appearance.Options.UseFont = true;
            this.labelHeat.Location = new System.Drawing.Point(6, 6);
            this.labelHeat.Name = "labelHeat";
            this.labelHeat.Size = new System.Drawing.Size(27, 13);
            this.labelHeat.TabIndex = 83;
            this.labelHeat.Text = "Heat:";
            this.labelHeat.Visible = false;
            // 
            // dpiAwareImageCollection1
            // 
            this.dpiAwareImageCollection1.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection1.Stream")));
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = null;
            // 
            // imagePool
            // 
            this.imagePool.ImageSize = new System.Drawing.Size(32, 32);
            this.imagePool.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagePool.ImageStream")));
            this.imagePool.Images.SetKeyName(0, "SINGLE_LANE.png");
            // 
            // folderDialog
            // 
            this.folderDialog.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // ctrlPoolPicture
            // 
            this.ctrlPoolPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPoolPicture.Location = new System.Drawing.Point(0, 21);
            this.ctrlPoolPicture.Name = "ctrlPoolPicture";
            this.ctrlPoolPicture.Size = new System.Drawing.Size(672, 437);
            this.ctrlPoolPicture.TabIndex = 67;
            // 
            // groupPoolMain
            // 
            this.groupPoolMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupPoolMain.Appearance.Options.UseBackColor = true;
            this.groupPoolMain.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPoolMain.AppearanceCaption.Options.UseFont = true;
            this.groupPoolMain.Controls.Add(this.ctrlPoolPicture);
            this.groupPoolMain.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupPoolMain.Location = new System.Drawing.Point(672, 258);
            this.groupPoolMain.Name = "groupPoolMain";
            this.groupPoolMain.Size = new System.Drawing.Size(672, 458);
            this.groupPoolMain.TabIndex = 68;
            this.groupPoolMain.Text = "Pool Layout";
            this.groupPoolMain.Paint += new System.Windows.Forms.PaintEventHandler(this.groupPoolMain_Paint);
            // 
            // groupTimingSettings
            // 
            this.groupTimingSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTimingSettings.AppearanceCaption.Options.UseFont = true;
            this.groupTimingSettings.Controls.Add(this.groupConnection);
            this.groupTimingSettings.Controls.Add(this.groupChrono);
            this.groupTimingSettings.Controls.Add(this.groupLaneUnits);
            this.groupTimingSettings.Controls.Add(this.groupPoolMain);
            this.groupTimingSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTimingSettings.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTimingSettings.Location = new System.Drawing.Point(0, 0);
            this.groupTimingSettings.Name = "groupTimingSettings";
            this.groupTimingSettings.Size = new System.Drawing.Size(1353, 714);
            this.groupTimingSettings.TabIndex = 69;
            this.groupTimingSettings.Text = "Timing System";
            this.groupTimingSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.groupTimingSettings_Paint);
            // 
            // ctrlTimingSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupTimingSettings);
            this.Name = "ctrlTimingSystem";
            this.Size = new System.Drawing.Size(1353, 714);
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).EndInit();
            this.groupConnection.ResumeLayout(false);
            this.groupConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConnection)).EndInit();
            this.tabConnection.ResumeLayout(false);
            this.tabConnMain.ResumeLayout(false);
            this.tabConnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCPUTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCOMOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRTBackStroke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAdvanced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPorts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDisableTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).EndInit();
            this.tabConnPrintSD.ResumeLayout(false);
            this.tabConnPrintSD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTabSDCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTabPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrintLap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLap.Properties)).EndInit();
            this.tabConnBattery.ResumeLayout(false);
            this.tabConnBattery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBatCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBatLow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBat25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBat50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBat75.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBatFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBATSU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowBATSU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBATCU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBATCU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBATSU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowBATCU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLaneUnits)).EndInit();
            this.groupLaneUnits.ResumeLayout(false);
            this.groupLaneUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLanesUnits)).EndInit();
            this.tabLanesUnits.ResumeLayout(false);
            this.startSideTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeLaneUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            this.turnSideTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeTurnSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupChrono)).EndInit();
            this.groupChrono.ResumeLayout(false);
            this.groupChrono.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRace)).EndInit();
            this.groupRace.ResumeLayout(false);
            this.groupRace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeRaceControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimingDemo)).EndInit();
            this.groupTimingDemo.ResumeLayout(false);
            this.groupTimingDemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStroke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoolMain)).EndInit();
            this.groupPoolMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupTimingSettings)).EndInit();
            this.groupTimingSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
