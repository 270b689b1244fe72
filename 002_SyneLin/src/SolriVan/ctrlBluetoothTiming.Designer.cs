using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace SyneLin.SolriVan
{
    partial class ctrlBluetoothTiming
    {
        #region Kod vygenerowany pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná Návrhářem - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlBluetoothTiming));
            this.groupLaneUnits = new DevExpress.XtraEditors.GroupControl();
            this.treeLaneUnits = new DevExpress.XtraTreeList.TreeList();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ConversationList = new System.Windows.Forms.ListBox();
            this.MessageTextBox = new DevExpress.XtraEditors.TextEdit();
            this.btnHeatInfo = new DevExpress.XtraEditors.SimpleButton();
            this.DisconnectButton = new DevExpress.XtraEditors.SimpleButton();
            this.SendButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestStart = new DevExpress.XtraEditors.SimpleButton();
            this.statusMTID = new System.Windows.Forms.StatusStrip();
            this.ConnectButton = new DevExpress.XtraEditors.SimpleButton();
            this.RunButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnProtocol = new DevExpress.XtraEditors.SimpleButton();
            this.labelProtocol = new DevExpress.XtraEditors.LabelControl();
            this.check2Lanes = new DevExpress.XtraEditors.CheckEdit();
            this.btnAudio = new DevExpress.XtraEditors.SimpleButton();
            this.checkPlayAuto = new DevExpress.XtraEditors.CheckEdit();
            this.checkSaveAuto = new DevExpress.XtraEditors.CheckEdit();
            this.saveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.xtraSaveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.logoTaltania = new DevExpress.XtraReports.UI.XRPictureBox();
            this.groupPoolMain = new DevExpress.XtraEditors.GroupControl();
            this.ctrlPoolPicture = new SyneLin.Controls.ctrlPool();
            this.groupChrono = new DevExpress.XtraEditors.GroupControl();
            this.btnSetTestHeat = new DevExpress.XtraEditors.SimpleButton();
            this.groupRace = new DevExpress.XtraEditors.GroupControl();
            this.statusRace = new System.Windows.Forms.StatusStrip();
            this.treeRaceControl = new DevExpress.XtraTreeList.TreeList();
            this.lblTimeCrono = new DevExpress.XtraEditors.LabelControl();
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
            this.groupConnection = new DevExpress.XtraEditors.GroupControl();
            this.btnCheckBT = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportXML = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportXML = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabBTConnection = new DevExpress.XtraTab.XtraTabPage();
            this.labelDisableTime = new DevExpress.XtraEditors.LabelControl();
            this.textDisableTime = new DevExpress.XtraEditors.TextEdit();
            this.labelLastLane = new DevExpress.XtraEditors.LabelControl();
            this.labelFirstlane = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetLastLane = new DevExpress.XtraEditors.TextEdit();
            this.txtMeet1stLane = new DevExpress.XtraEditors.TextEdit();
            this.tabBTRadio = new DevExpress.XtraTab.XtraTabPage();
            this.btnSaveAll = new DevExpress.XtraEditors.SimpleButton();
            this.statusConnection = new System.Windows.Forms.StatusStrip();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.imageAux = new DevExpress.Utils.ImageCollection(this.components);
            this.timerBT = new System.Windows.Forms.Timer(this.components);
            this.timerChronoRace = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupLaneUnits)).BeginInit();
            this.groupLaneUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLaneUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MessageTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check2Lanes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPlayAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSaveAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoolMain)).BeginInit();
            this.groupPoolMain.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).BeginInit();
            this.groupConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabBTConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDisableTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).BeginInit();
            this.tabBTRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageAux)).BeginInit();
            this.SuspendLayout();
            // 
            // groupLaneUnits
            // 
            this.groupLaneUnits.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLaneUnits.AppearanceCaption.Options.UseFont = true;
            this.groupLaneUnits.Controls.Add(this.treeLaneUnits);
            this.groupLaneUnits.Controls.Add(this.groupControl1);
            this.groupLaneUnits.Controls.Add(this.btnTestStart);
            this.groupLaneUnits.Controls.Add(this.statusMTID);
            this.groupLaneUnits.Controls.Add(this.ConnectButton);
            this.groupLaneUnits.Controls.Add(this.RunButton);
            this.groupLaneUnits.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupLaneUnits.Location = new System.Drawing.Point(3, 199);
            this.groupLaneUnits.Name = "groupLaneUnits";
            this.groupLaneUnits.Size = new System.Drawing.Size(663, 502);
            this.groupLaneUnits.TabIndex = 54;
            this.groupLaneUnits.Text = "Bluetooth Lane Units";
            this.groupLaneUnits.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBluetooth_Paint);
            // 
            // treeLaneUnits
            // 
            this.treeLaneUnits.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.treeLaneUnits.Location = new System.Drawing.Point(0, 87);
            this.treeLaneUnits.Name = "treeLaneUnits";
            this.treeLaneUnits.OptionsSelection.MultiSelect = true;
            this.treeLaneUnits.Size = new System.Drawing.Size(663, 393);
            this.treeLaneUnits.StateImageList = this.imageList;
            this.treeLaneUnits.TabIndex = 72;
            this.treeLaneUnits.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeLaneUnits_NodeCellStyle);
            this.treeLaneUnits.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeLaneUnits_CustomDrawColumnHeader);
            this.treeLaneUnits.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeLaneUnits_PopupMenuShowing);
            this.treeLaneUnits.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeLaneUnits_CellValueChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "usb-cable.png");
            this.imageList.Images.SetKeyName(1, "usb (2).png");
            this.imageList.Images.SetKeyName(2, "cancel_32x32.png");
            this.imageList.Images.SetKeyName(3, "apply_32x32.png");
            this.imageList.Images.SetKeyName(4, "question_32x32.png");
            this.imageList.Images.SetKeyName(5, "joystick.png");
            this.imageList.Images.SetKeyName(6, "stop.png");
            this.imageList.Images.SetKeyName(7, "save-icon-silhouette.png");
            this.imageList.Images.SetKeyName(8, "sandyellow.png");
            this.imageList.Images.SetKeyName(9, "image (1).png");
            this.imageList.Images.SetKeyName(10, "icon.png");
            this.imageList.Images.SetKeyName(11, "document.png");
            this.imageList.Images.SetKeyName(12, "FotoJet (1).png");
            this.imageList.Images.SetKeyName(13, "joystick.png");
            this.imageList.Images.SetKeyName(14, "water-sport (2).png");
            this.imageList.Images.SetKeyName(15, "convert_32x32.png");
            this.imageList.Images.SetKeyName(16, "redo_32x32.png");
            this.imageList.Images.SetKeyName(17, "16x16_heat black.png");
            this.imageList.Images.SetKeyName(18, "16x16-starcrono-blau.png");
            this.imageList.Images.SetKeyName(19, "16x16-starcrono-groc.png");
            this.imageList.Images.SetKeyName(20, "bluetooth (10).png");
            this.imageList.Images.SetKeyName(21, "image (6).png");
            this.imageList.Images.SetKeyName(22, "bluetooth.png");
            this.imageList.Images.SetKeyName(23, "whistle.png");
            this.imageList.Images.SetKeyName(24, "on_sensor.png");
            this.imageList.Images.SetKeyName(25, "off_sensor.png");
            this.imageList.Images.SetKeyName(26, "microphone (4).png");
            this.imageList.Images.SetKeyName(27, "speaker (1).png");
            this.imageList.Images.SetKeyName(28, "green_chrono.png");
            this.imageList.Images.SetKeyName(29, "crono-roig-16x16.png");
            this.imageList.Images.SetKeyName(30, "image (5).png");
            this.imageList.Images.SetKeyName(31, "image (7).png");
            this.imageList.Images.SetKeyName(32, "cross.png");
            this.imageList.Images.SetKeyName(33, "check.png");
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.ConversationList);
            this.groupControl1.Controls.Add(this.MessageTextBox);
            this.groupControl1.Controls.Add(this.btnHeatInfo);
            this.groupControl1.Controls.Add(this.DisconnectButton);
            this.groupControl1.Controls.Add(this.SendButton);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControl1.Location = new System.Drawing.Point(40, 422);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(115, 122);
            this.groupControl1.TabIndex = 79;
            this.groupControl1.Text = "Bluetooth Lane Units";
            this.groupControl1.Visible = false;
            // 
            // ConversationList
            // 
            this.ConversationList.FormattingEnabled = true;
            this.ConversationList.Location = new System.Drawing.Point(8, 56);
            this.ConversationList.Name = "ConversationList";
            this.ConversationList.Size = new System.Drawing.Size(142, 43);
            this.ConversationList.TabIndex = 71;
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.Location = new System.Drawing.Point(5, 29);
            this.MessageTextBox.Name = "MessageTextBox";
            this.MessageTextBox.Size = new System.Drawing.Size(79, 20);
            this.MessageTextBox.TabIndex = 70;
            // 
            // btnHeatInfo
            // 
            this.btnHeatInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnHeatInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHeatInfo.ImageOptions.Image")));
            this.btnHeatInfo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnHeatInfo.Location = new System.Drawing.Point(73, 105);
            this.btnHeatInfo.Name = "btnHeatInfo";
            this.btnHeatInfo.Size = new System.Drawing.Size(42, 52);
            this.btnHeatInfo.TabIndex = 59;
            this.btnHeatInfo.Text = "Send heat info";
            this.btnHeatInfo.Click += new System.EventHandler(this.btnHeatInfo_Click);
            // 
            // DisconnectButton
            // 
            this.DisconnectButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DisconnectButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DisconnectButton.ImageOptions.Image")));
            this.DisconnectButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.DisconnectButton.Location = new System.Drawing.Point(28, 105);
            this.DisconnectButton.Name = "DisconnectButton";
            this.DisconnectButton.Size = new System.Drawing.Size(39, 52);
            this.DisconnectButton.TabIndex = 76;
            this.DisconnectButton.Text = "Stop Search";
            this.DisconnectButton.Visible = false;
            this.DisconnectButton.Click += new System.EventHandler(this.DisconnectButton_Click_1);
            // 
            // SendButton
            // 
            this.SendButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.SendButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.SendButton.Location = new System.Drawing.Point(90, 27);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(54, 26);
            this.SendButton.TabIndex = 77;
            this.SendButton.Text = "Send";
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click_1);
            // 
            // btnTestStart
            // 
            this.btnTestStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTestStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTestStart.ImageOptions.Image")));
            this.btnTestStart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnTestStart.Location = new System.Drawing.Point(599, 24);
            this.btnTestStart.Name = "btnTestStart";
            this.btnTestStart.Size = new System.Drawing.Size(51, 57);
            this.btnTestStart.TabIndex = 77;
            this.btnTestStart.Visible = false;
            this.btnTestStart.Click += new System.EventHandler(this.btnTestStart_Click);
            // 
            // statusMTID
            // 
            this.statusMTID.Location = new System.Drawing.Point(0, 480);
            this.statusMTID.Name = "statusMTID";
            this.statusMTID.Size = new System.Drawing.Size(663, 22);
            this.statusMTID.TabIndex = 26;
            this.statusMTID.Text = "statusStrip1";
            // 
            // ConnectButton
            // 
            this.ConnectButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ConnectButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ConnectButton.ImageOptions.Image")));
            this.ConnectButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.ConnectButton.Location = new System.Drawing.Point(548, 24);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(51, 57);
            this.ConnectButton.TabIndex = 73;
            this.ConnectButton.Visible = false;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click_1);
            // 
            // RunButton
            // 
            this.RunButton.Appearance.BackColor = System.Drawing.Color.Black;
            this.RunButton.Appearance.Options.UseBackColor = true;
            this.RunButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RunButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RunButton.ImageOptions.Image")));
            this.RunButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.RunButton.Location = new System.Drawing.Point(2, 27);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(153, 49);
            this.RunButton.TabIndex = 72;
            this.RunButton.Text = "Search BT Devices";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click_1);
            // 
            // btnProtocol
            // 
            this.btnProtocol.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnProtocol.Appearance.Options.UseBackColor = true;
            this.btnProtocol.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnProtocol.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnProtocol.Location = new System.Drawing.Point(85, 16);
            this.btnProtocol.Name = "btnProtocol";
            this.btnProtocol.Size = new System.Drawing.Size(161, 26);
            this.btnProtocol.TabIndex = 85;
            this.btnProtocol.Text = "SolriVan";
            this.btnProtocol.Click += new System.EventHandler(this.btnProtocol_Click);
            // 
            // labelProtocol
            // 
            this.labelProtocol.Location = new System.Drawing.Point(10, 22);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size(39, 13);
            this.labelProtocol.TabIndex = 25;
            this.labelProtocol.Text = "Protocol";
            // 
            // check2Lanes
            // 
            this.check2Lanes.Location = new System.Drawing.Point(10, 59);
            this.check2Lanes.Name = "check2Lanes";
            this.check2Lanes.Properties.Caption = "2 Lanes Devices Assignment";
            this.check2Lanes.Size = new System.Drawing.Size(195, 26);
            this.check2Lanes.TabIndex = 84;
            this.check2Lanes.CheckedChanged += new System.EventHandler(this.check2Lanes_CheckedChanged);
            // 
            // btnAudio
            // 
            this.btnAudio.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAudio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAudio.ImageOptions.Image")));
            this.btnAudio.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAudio.Location = new System.Drawing.Point(190, 24);
            this.btnAudio.Name = "btnAudio";
            this.btnAudio.Size = new System.Drawing.Size(60, 36);
            this.btnAudio.TabIndex = 85;
            this.btnAudio.Click += new System.EventHandler(this.btnRadioMessage_click);
            // 
            // checkPlayAuto
            // 
            this.checkPlayAuto.Location = new System.Drawing.Point(15, 16);
            this.checkPlayAuto.Name = "checkPlayAuto";
            this.checkPlayAuto.Properties.Caption = "Play message automatically";
            this.checkPlayAuto.Size = new System.Drawing.Size(191, 26);
            this.checkPlayAuto.TabIndex = 86;
            this.checkPlayAuto.CheckedChanged += new System.EventHandler(this.checkPlayAuto_CheckedChanged);
            // 
            // checkSaveAuto
            // 
            this.checkSaveAuto.Location = new System.Drawing.Point(15, 48);
            this.checkSaveAuto.Name = "checkSaveAuto";
            this.checkSaveAuto.Properties.Caption = "Save message automatically";
            this.checkSaveAuto.Size = new System.Drawing.Size(191, 26);
            this.checkSaveAuto.TabIndex = 87;
            this.checkSaveAuto.CheckedChanged += new System.EventHandler(this.checkSaveAuto_CheckedChanged);
            // 
            // saveDialog
            // 
            this.saveDialog.FileName = "xtraSaveFileDialog1";
            // 
            // xtraSaveFileDialog1
            // 
            this.xtraSaveFileDialog1.FileName = "xtraSaveFileDialog1";
            this.xtraSaveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.xtraSaveFileDialog1_FileOk);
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
            // groupPoolMain
            // 
            this.groupPoolMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupPoolMain.Appearance.Options.UseBackColor = true;
            this.groupPoolMain.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPoolMain.AppearanceCaption.Options.UseFont = true;
            this.groupPoolMain.Controls.Add(this.ctrlPoolPicture);
            this.groupPoolMain.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupPoolMain.Location = new System.Drawing.Point(672, 199);
            this.groupPoolMain.Name = "groupPoolMain";
            this.groupPoolMain.Size = new System.Drawing.Size(673, 458);
            this.groupPoolMain.TabIndex = 69;
            this.groupPoolMain.Text = "Pool Layout";
            this.groupPoolMain.Paint += new System.Windows.Forms.PaintEventHandler(this.groupPoolMain_Paint);
            // 
            // ctrlPoolPicture
            // 
            this.ctrlPoolPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPoolPicture.Location = new System.Drawing.Point(0, 21);
            this.ctrlPoolPicture.Name = "ctrlPoolPicture";
            this.ctrlPoolPicture.Size = new System.Drawing.Size(673, 437);
            this.ctrlPoolPicture.TabIndex = 67;
            // 
            // groupChrono
            // 
            this.groupChrono.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupChrono.AppearanceCaption.Options.UseFont = true;
            this.groupChrono.Controls.Add(this.btnSetTestHeat);
            this.groupChrono.Controls.Add(this.groupRace);
            this.groupChrono.Controls.Add(this.lblTimeCrono);
            this.groupChrono.Controls.Add(this.btnStopRace);
            this.groupChrono.Controls.Add(this.btnInitRace);
            this.groupChrono.Controls.Add(this.groupTimingDemo);
            this.groupChrono.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupChrono.Location = new System.Drawing.Point(672, 3);
            this.groupChrono.Name = "groupChrono";
            this.groupChrono.Size = new System.Drawing.Size(676, 190);
            this.groupChrono.TabIndex = 71;
            this.groupChrono.Text = "Cronómetro";
            this.groupChrono.Paint += new System.Windows.Forms.PaintEventHandler(this.groupChrono_Paint);
            // 
            // btnSetTestHeat
            // 
            this.btnSetTestHeat.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnSetTestHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetTestHeat.Appearance.Options.UseBackColor = true;
            this.btnSetTestHeat.Appearance.Options.UseFont = true;
            this.btnSetTestHeat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSetTestHeat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSetTestHeat.Location = new System.Drawing.Point(477, 68);
            this.btnSetTestHeat.Name = "btnSetTestHeat";
            this.btnSetTestHeat.Size = new System.Drawing.Size(194, 37);
            this.btnSetTestHeat.TabIndex = 90;
            this.btnSetTestHeat.Text = "Send sample heat";
            this.btnSetTestHeat.Click += new System.EventHandler(this.btnSetTestHeat_Click);
            // 
            // groupRace
            // 
            this.groupRace.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupRace.Controls.Add(this.statusRace);
            this.groupRace.Controls.Add(this.treeRaceControl);
            this.groupRace.Location = new System.Drawing.Point(0, 23);
            this.groupRace.Name = "groupRace";
            this.groupRace.Size = new System.Drawing.Size(473, 164);
            this.groupRace.TabIndex = 89;
            this.groupRace.Text = "groupControl2";
            // 
            // statusRace
            // 
            this.statusRace.Location = new System.Drawing.Point(0, 142);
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
            this.treeRaceControl.Size = new System.Drawing.Size(473, 164);
            this.treeRaceControl.StateImageList = this.imageList;
            this.treeRaceControl.TabIndex = 57;
            this.treeRaceControl.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeRaceControl_NodeCellStyle);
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
            // btnStopRace
            // 
            this.btnStopRace.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnStopRace.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopRace.Appearance.Options.UseBackColor = true;
            this.btnStopRace.Appearance.Options.UseFont = true;
            this.btnStopRace.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStopRace.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStopRace.Location = new System.Drawing.Point(478, 149);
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
            this.btnInitRace.Location = new System.Drawing.Point(478, 108);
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
            // groupConnection
            // 
            this.groupConnection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupConnection.AppearanceCaption.Options.UseFont = true;
            this.groupConnection.Controls.Add(this.btnCheckBT);
            this.groupConnection.Controls.Add(this.btnExportXML);
            this.groupConnection.Controls.Add(this.btnImportXML);
            this.groupConnection.Controls.Add(this.xtraTabControl1);
            this.groupConnection.Controls.Add(this.btnSaveAll);
            this.groupConnection.Controls.Add(this.statusConnection);
            this.groupConnection.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupConnection.Location = new System.Drawing.Point(3, 3);
            this.groupConnection.Name = "groupConnection";
            this.groupConnection.Size = new System.Drawing.Size(663, 187);
            this.groupConnection.TabIndex = 72;
            this.groupConnection.Text = "Respuesta Central Unit";
            this.groupConnection.Paint += new System.Windows.Forms.PaintEventHandler(this.groupConnection_Paint);
            // 
            // btnCheckBT
            // 
            this.btnCheckBT.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCheckBT.Appearance.Options.UseBackColor = true;
            this.btnCheckBT.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCheckBT.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCheckBT.Location = new System.Drawing.Point(529, 49);
            this.btnCheckBT.Name = "btnCheckBT";
            this.btnCheckBT.Size = new System.Drawing.Size(121, 26);
            this.btnCheckBT.TabIndex = 89;
            this.btnCheckBT.Text = "Check connection";
            this.btnCheckBT.Click += new System.EventHandler(this.btnCheckBT_Click);
            // 
            // btnExportXML
            // 
            this.btnExportXML.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExportXML.Appearance.Options.UseBackColor = true;
            this.btnExportXML.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExportXML.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportXML.ImageOptions.Image")));
            this.btnExportXML.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportXML.Location = new System.Drawing.Point(611, 113);
            this.btnExportXML.Name = "btnExportXML";
            this.btnExportXML.Size = new System.Drawing.Size(39, 41);
            this.btnExportXML.TabIndex = 88;
            // 
            // btnImportXML
            // 
            this.btnImportXML.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnImportXML.Appearance.Options.UseBackColor = true;
            this.btnImportXML.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnImportXML.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportXML.ImageOptions.Image")));
            this.btnImportXML.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnImportXML.Location = new System.Drawing.Point(566, 113);
            this.btnImportXML.Name = "btnImportXML";
            this.btnImportXML.Size = new System.Drawing.Size(39, 41);
            this.btnImportXML.TabIndex = 87;
            this.btnImportXML.Click += new System.EventHandler(this.btnImportXML_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 26);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabBTConnection;
            this.xtraTabControl1.Size = new System.Drawing.Size(499, 128);
            this.xtraTabControl1.TabIndex = 86;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBTConnection,
            this.tabBTRadio});
            // 
            // tabBTConnection
            // 
            this.tabBTConnection.Controls.Add(this.check2Lanes);
            this.tabBTConnection.Controls.Add(this.labelProtocol);
            this.tabBTConnection.Controls.Add(this.btnProtocol);
            this.tabBTConnection.Controls.Add(this.labelDisableTime);
            this.tabBTConnection.Controls.Add(this.textDisableTime);
            this.tabBTConnection.Controls.Add(this.labelLastLane);
            this.tabBTConnection.Controls.Add(this.labelFirstlane);
            this.tabBTConnection.Controls.Add(this.txtMeetLastLane);
            this.tabBTConnection.Controls.Add(this.txtMeet1stLane);
            this.tabBTConnection.Name = "tabBTConnection";
            this.tabBTConnection.Size = new System.Drawing.Size(499, 105);
            this.tabBTConnection.Text = "Main";
            // 
            // labelDisableTime
            // 
            this.labelDisableTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisableTime.Appearance.Options.UseFont = true;
            this.labelDisableTime.Location = new System.Drawing.Point(263, 65);
            this.labelDisableTime.Name = "labelDisableTime";
            this.labelDisableTime.Size = new System.Drawing.Size(124, 13);
            this.labelDisableTime.TabIndex = 84;
            this.labelDisableTime.Text = "Automatic arm/rearm time";
            // 
            // textDisableTime
            // 
            this.textDisableTime.Location = new System.Drawing.Point(458, 61);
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
            // labelLastLane
            // 
            this.labelLastLane.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastLane.Appearance.Options.UseFont = true;
            this.labelLastLane.Location = new System.Drawing.Point(262, 39);
            this.labelLastLane.Name = "labelLastLane";
            this.labelLastLane.Size = new System.Drawing.Size(46, 13);
            this.labelLastLane.TabIndex = 82;
            this.labelLastLane.Text = "Last Lane";
            // 
            // labelFirstlane
            // 
            this.labelFirstlane.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFirstlane.Appearance.Options.UseFont = true;
            this.labelFirstlane.Location = new System.Drawing.Point(262, 16);
            this.labelFirstlane.Name = "labelFirstlane";
            this.labelFirstlane.Size = new System.Drawing.Size(47, 13);
            this.labelFirstlane.TabIndex = 81;
            this.labelFirstlane.Text = "First Lane";
            // 
            // txtMeetLastLane
            // 
            this.txtMeetLastLane.Location = new System.Drawing.Point(458, 36);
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
            this.txtMeet1stLane.Location = new System.Drawing.Point(458, 13);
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
            // tabBTRadio
            // 
            this.tabBTRadio.Controls.Add(this.btnAudio);
            this.tabBTRadio.Controls.Add(this.checkPlayAuto);
            this.tabBTRadio.Controls.Add(this.checkSaveAuto);
            this.tabBTRadio.Name = "tabBTRadio";
            this.tabBTRadio.PageVisible = false;
            this.tabBTRadio.Size = new System.Drawing.Size(499, 105);
            this.tabBTRadio.Text = "Radio";
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnSaveAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAll.Appearance.Options.UseBackColor = true;
            this.btnSaveAll.Appearance.Options.UseFont = true;
            this.btnSaveAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveAll.Location = new System.Drawing.Point(529, 81);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(121, 26);
            this.btnSaveAll.TabIndex = 13;
            this.btnSaveAll.Text = "Save all settings";
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // statusConnection
            // 
            this.statusConnection.Location = new System.Drawing.Point(0, 165);
            this.statusConnection.Name = "statusConnection";
            this.statusConnection.Size = new System.Drawing.Size(663, 22);
            this.statusConnection.TabIndex = 24;
            this.statusConnection.Text = "statusStrip1";
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClose.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClose.Location = new System.Drawing.Point(1253, 675);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 26);
            this.btnClose.TabIndex = 89;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageAux
            // 
            this.imageAux.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageAux.ImageStream")));
            this.imageAux.Images.SetKeyName(0, "on_sensor.png");
            this.imageAux.Images.SetKeyName(1, "off_sensor.png");
            this.imageAux.Images.SetKeyName(2, "cancel_32x32.png");
            this.imageAux.Images.SetKeyName(3, "apply_32x32.png");
            this.imageAux.Images.SetKeyName(4, "question_32x32.png");
            this.imageAux.Images.SetKeyName(5, "crono-blau-16x16.png");
            this.imageAux.Images.SetKeyName(6, "crono-roig-16x16.png");
            this.imageAux.Images.SetKeyName(7, "image (27).png");
            this.imageAux.Images.SetKeyName(8, "relotje_sorra-groc.png");
            this.imageAux.Images.SetKeyName(9, "crono-blau-16x16.png");
            this.imageAux.Images.SetKeyName(10, "enter-arrow.png");
            this.imageAux.Images.SetKeyName(11, "eye.png");
            this.imageAux.Images.SetKeyName(12, "FotoJet (1).png");
            this.imageAux.Images.SetKeyName(13, "joystick.png");
            this.imageAux.Images.SetKeyName(14, "16x16_swimmer green.png");
            this.imageAux.Images.SetKeyName(15, "convert_32x32.png");
            this.imageAux.Images.SetKeyName(16, "redo_32x32.png");
            this.imageAux.Images.SetKeyName(17, "16x16_swimmer blue.png");
            this.imageAux.Images.SetKeyName(18, "16x16_swimmer red.png");
            this.imageAux.Images.SetKeyName(19, "bluetooth.png");
            this.imageAux.Images.SetKeyName(20, "whistle (1).png");
            this.imageAux.Images.SetKeyName(21, "bluetooth (10).png");
            this.imageAux.Images.SetKeyName(22, "log.png");
            this.imageAux.Images.SetKeyName(23, "timer (7).png");
            this.imageAux.Images.SetKeyName(24, "on_sensor.png");
            this.imageAux.Images.SetKeyName(25, "off_sensor.png");
            this.imageAux.Images.SetKeyName(26, "humo-blanco-transparente-11549469220xupdx55qmf.png");
            this.imageAux.Images.SetKeyName(27, "off_sensor.png");
            this.imageAux.Images.SetKeyName(28, "on_sensor.png");
            this.imageAux.Images.SetKeyName(29, "16x16_swimmer yellow.png");
            this.imageAux.Images.SetKeyName(30, "image (26).png");
            this.imageAux.Images.SetKeyName(31, "plug-silhouette.png");
            this.imageAux.Images.SetKeyName(32, "relotje_sorra-groc.png");
            this.imageAux.Images.SetKeyName(33, "image (25).png");
            this.imageAux.Images.SetKeyName(34, "16x16_session blue.png");
            // 
            // timerBT
            // 
            this.timerBT.Tick += new System.EventHandler(this.timerBT_Tick);
            // 
            // timerChronoRace
            // 
            this.timerChronoRace.Interval = 1;
            this.timerChronoRace.Tick += new System.EventHandler(this.timerChronoRace_Tick);
            // 
            // ctrlBluetoothTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupConnection);
            this.Controls.Add(this.groupChrono);
            this.Controls.Add(this.groupPoolMain);
            this.Controls.Add(this.groupLaneUnits);
            this.Name = "ctrlBluetoothTiming";
            this.Size = new System.Drawing.Size(1359, 710);
            ((System.ComponentModel.ISupportInitialize)(this.groupLaneUnits)).EndInit();
            this.groupLaneUnits.ResumeLayout(false);
            this.groupLaneUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLaneUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MessageTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check2Lanes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPlayAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSaveAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoolMain)).EndInit();
            this.groupPoolMain.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).EndInit();
            this.groupConnection.ResumeLayout(false);
            this.groupConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabBTConnection.ResumeLayout(false);
            this.tabBTConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDisableTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).EndInit();
            this.tabBTRadio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageAux)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
