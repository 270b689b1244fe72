namespace SyneLin.Forms
{
    partial class frmTimingSimulator : DevExpress.XtraEditors.XtraForm, SyneLin.Timing.csDevice
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimingSimulator));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.openPhotoSwimmer = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupConnection = new DevExpress.XtraEditors.GroupControl();
            this.btnFalseStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.tabConnection = new DevExpress.XtraTab.XtraTabControl();
            this.tabConnMain = new DevExpress.XtraTab.XtraTabPage();
            this.btnProtocol = new DevExpress.XtraEditors.SimpleButton();
            this.labelDisableTime = new DevExpress.XtraEditors.LabelControl();
            this.textDisableTime = new DevExpress.XtraEditors.TextEdit();
            this.labelProtocol = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPads = new DevExpress.XtraEditors.RadioGroup();
            this.labelSides = new DevExpress.XtraEditors.LabelControl();
            this.groupPool = new DevExpress.XtraEditors.GroupControl();
            this.LUEnabled = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_0 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_0 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_0 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_0 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn0 = new DevExpress.XtraEditors.PictureEdit();
            this.Start0 = new DevExpress.XtraEditors.PictureEdit();
            this.lane0 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit27 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_1 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_1 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_1 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_1 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn1 = new DevExpress.XtraEditors.PictureEdit();
            this.Start1 = new DevExpress.XtraEditors.PictureEdit();
            this.lane1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit24 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_2 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_2 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_2 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_2 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn2 = new DevExpress.XtraEditors.PictureEdit();
            this.Start2 = new DevExpress.XtraEditors.PictureEdit();
            this.lane2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit21 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_3 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_3 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_3 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_3 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn3 = new DevExpress.XtraEditors.PictureEdit();
            this.Start3 = new DevExpress.XtraEditors.PictureEdit();
            this.lane3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_4 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_4 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_4 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_4 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn4 = new DevExpress.XtraEditors.PictureEdit();
            this.Start4 = new DevExpress.XtraEditors.PictureEdit();
            this.lane4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_5 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_5 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_5 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_5 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn5 = new DevExpress.XtraEditors.PictureEdit();
            this.Start5 = new DevExpress.XtraEditors.PictureEdit();
            this.lane5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_6 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_6 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_6 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_6 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn6 = new DevExpress.XtraEditors.PictureEdit();
            this.Start6 = new DevExpress.XtraEditors.PictureEdit();
            this.lane6 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_7 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_7 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_7 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_7 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_7 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_7 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn7 = new DevExpress.XtraEditors.PictureEdit();
            this.Start7 = new DevExpress.XtraEditors.PictureEdit();
            this.lane7 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_8 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_8 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_8 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_8 = new DevExpress.XtraEditors.SimpleButton();
            this.Turn8 = new DevExpress.XtraEditors.PictureEdit();
            this.Start8 = new DevExpress.XtraEditors.PictureEdit();
            this.lane8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.TP_T_9 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_T_9 = new DevExpress.XtraEditors.SimpleButton();
            this.RP_S_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_S_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BT_T_9 = new DevExpress.XtraEditors.SimpleButton();
            this.TP_S_9 = new DevExpress.XtraEditors.SimpleButton();
            this.LUDisabled = new DevExpress.XtraEditors.PictureEdit();
            this.Turn9 = new DevExpress.XtraEditors.PictureEdit();
            this.Start9 = new DevExpress.XtraEditors.PictureEdit();
            this.labelTurn = new DevExpress.XtraEditors.LabelControl();
            this.labelStart = new DevExpress.XtraEditors.LabelControl();
            this.lane9 = new DevExpress.XtraEditors.LabelControl();
            this.picLane9 = new DevExpress.XtraEditors.PictureEdit();
            this.lblTimeCrono = new DevExpress.XtraEditors.LabelControl();
            this.picDorrotra = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).BeginInit();
            this.groupConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConnection)).BeginInit();
            this.tabConnection.SuspendLayout();
            this.tabConnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDisableTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPool)).BeginInit();
            this.groupPool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLane9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDorrotra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "today_32x32.png");
            this.imageTree.Images.SetKeyName(1, "time_32x32.png");
            this.imageTree.Images.SetKeyName(2, "botask_32x32.png");
            this.imageTree.Images.SetKeyName(3, "swimmer.png");
            this.imageTree.Images.SetKeyName(4, "group-of-users-silhouette.png");
            this.imageTree.Images.SetKeyName(5, "formatastable_32x32.png");
            this.imageTree.Images.SetKeyName(6, "adateoccurring_32x32.png");
            this.imageTree.Images.SetKeyName(7, "verified-protection.png");
            this.imageTree.Images.SetKeyName(8, "apply_32x32.png");
            this.imageTree.Images.SetKeyName(9, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(10, "question_32x32.png");
            this.imageTree.Images.SetKeyName(11, "16x16_male white.png");
            this.imageTree.Images.SetKeyName(12, "16x16_female white-01.png");
            this.imageTree.Images.SetKeyName(13, "add_32x32.png");
            this.imageTree.Images.SetKeyName(14, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(15, "about_32x32.png");
            this.imageTree.Images.SetKeyName(16, "warning_32x32.png");
            this.imageTree.Images.SetKeyName(17, "shield.png");
            this.imageTree.Images.SetKeyName(18, "16x16_male blue.png");
            this.imageTree.Images.SetKeyName(19, "16x16_male green.png");
            this.imageTree.Images.SetKeyName(20, "16x16_female blue.png");
            this.imageTree.Images.SetKeyName(21, "16x16_female green.png");
            this.imageTree.Images.SetKeyName(22, "16x16_time green.png");
            this.imageTree.Images.SetKeyName(23, "16x16_time red.png");
            this.imageTree.Images.SetKeyName(24, "16x16_time white.png");
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(590, 624);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Exit";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupConnection
            // 
            this.groupConnection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupConnection.AppearanceCaption.Options.UseFont = true;
            this.groupConnection.Controls.Add(this.btnFalseStart);
            this.groupConnection.Controls.Add(this.btnStop);
            this.groupConnection.Controls.Add(this.btnStart);
            this.groupConnection.Controls.Add(this.tabConnection);
            this.groupConnection.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupConnection.Location = new System.Drawing.Point(8, 86);
            this.groupConnection.Name = "groupConnection";
            this.groupConnection.Size = new System.Drawing.Size(663, 155);
            this.groupConnection.TabIndex = 61;
            this.groupConnection.Text = "Respuesta Central Unit";
            this.groupConnection.Paint += new System.Windows.Forms.PaintEventHandler(this.groupConnection_Paint);
            // 
            // btnFalseStart
            // 
            this.btnFalseStart.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnFalseStart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFalseStart.Appearance.Options.UseBackColor = true;
            this.btnFalseStart.Appearance.Options.UseFont = true;
            this.btnFalseStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnFalseStart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFalseStart.Location = new System.Drawing.Point(311, 93);
            this.btnFalseStart.Name = "btnFalseStart";
            this.btnFalseStart.Size = new System.Drawing.Size(163, 43);
            this.btnFalseStart.TabIndex = 87;
            this.btnFalseStart.Text = "False Start";
            this.btnFalseStart.Click += new System.EventHandler(this.btnFalseStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnStop.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Appearance.Options.UseBackColor = true;
            this.btnStop.Appearance.Options.UseFont = true;
            this.btnStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStop.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStop.Location = new System.Drawing.Point(482, 47);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(163, 44);
            this.btnStop.TabIndex = 33;
            this.btnStop.Text = "Stop Race";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnStart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Appearance.Options.UseBackColor = true;
            this.btnStart.Appearance.Options.UseFont = true;
            this.btnStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStart.Location = new System.Drawing.Point(311, 47);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(163, 41);
            this.btnStart.TabIndex = 32;
            this.btnStart.Text = "Start Race";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tabConnection
            // 
            this.tabConnection.Location = new System.Drawing.Point(3, 24);
            this.tabConnection.Name = "tabConnection";
            this.tabConnection.SelectedTabPage = this.tabConnMain;
            this.tabConnection.Size = new System.Drawing.Size(262, 122);
            this.tabConnection.TabIndex = 86;
            this.tabConnection.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabConnMain});
            // 
            // tabConnMain
            // 
            this.tabConnMain.Controls.Add(this.btnProtocol);
            this.tabConnMain.Controls.Add(this.labelDisableTime);
            this.tabConnMain.Controls.Add(this.textDisableTime);
            this.tabConnMain.Controls.Add(this.labelProtocol);
            this.tabConnMain.Controls.Add(this.radioGroupPads);
            this.tabConnMain.Controls.Add(this.labelSides);
            this.tabConnMain.Name = "tabConnMain";
            this.tabConnMain.Size = new System.Drawing.Size(262, 99);
            this.tabConnMain.Text = "Main";
            // 
            // btnProtocol
            // 
            this.btnProtocol.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnProtocol.Appearance.Options.UseBackColor = true;
            this.btnProtocol.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnProtocol.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnProtocol.Location = new System.Drawing.Point(80, 3);
            this.btnProtocol.Name = "btnProtocol";
            this.btnProtocol.Size = new System.Drawing.Size(161, 26);
            this.btnProtocol.TabIndex = 85;
            this.btnProtocol.Text = "Dorrotra Simulator";
            this.btnProtocol.Click += new System.EventHandler(this.btnProtocol_Click);
            // 
            // labelDisableTime
            // 
            this.labelDisableTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisableTime.Appearance.Options.UseFont = true;
            this.labelDisableTime.Location = new System.Drawing.Point(8, 72);
            this.labelDisableTime.Name = "labelDisableTime";
            this.labelDisableTime.Size = new System.Drawing.Size(124, 13);
            this.labelDisableTime.TabIndex = 84;
            this.labelDisableTime.Text = "Automatic arm/rearm time";
            // 
            // textDisableTime
            // 
            this.textDisableTime.Location = new System.Drawing.Point(212, 69);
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
            this.labelProtocol.Location = new System.Drawing.Point(8, 11);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size(67, 13);
            this.labelProtocol.TabIndex = 25;
            this.labelProtocol.Text = "Timing system";
            // 
            // radioGroupPads
            // 
            this.radioGroupPads.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupPads.Location = new System.Drawing.Point(79, 35);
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
            // labelSides
            // 
            this.labelSides.Location = new System.Drawing.Point(8, 42);
            this.labelSides.Name = "labelSides";
            this.labelSides.Size = new System.Drawing.Size(25, 13);
            this.labelSides.TabIndex = 71;
            this.labelSides.Text = "Sides";
            this.labelSides.Click += new System.EventHandler(this.labelSides_Click);
            // 
            // groupPool
            // 
            this.groupPool.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPool.AppearanceCaption.Options.UseFont = true;
            this.groupPool.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.groupPool.Controls.Add(this.LUEnabled);
            this.groupPool.Controls.Add(this.TP_T_0);
            this.groupPool.Controls.Add(this.RP_T_0);
            this.groupPool.Controls.Add(this.RP_S_0);
            this.groupPool.Controls.Add(this.BT_S_0);
            this.groupPool.Controls.Add(this.BT_T_0);
            this.groupPool.Controls.Add(this.TP_S_0);
            this.groupPool.Controls.Add(this.Turn0);
            this.groupPool.Controls.Add(this.Start0);
            this.groupPool.Controls.Add(this.lane0);
            this.groupPool.Controls.Add(this.pictureEdit27);
            this.groupPool.Controls.Add(this.TP_T_1);
            this.groupPool.Controls.Add(this.RP_T_1);
            this.groupPool.Controls.Add(this.RP_S_1);
            this.groupPool.Controls.Add(this.BT_S_1);
            this.groupPool.Controls.Add(this.BT_T_1);
            this.groupPool.Controls.Add(this.TP_S_1);
            this.groupPool.Controls.Add(this.Turn1);
            this.groupPool.Controls.Add(this.Start1);
            this.groupPool.Controls.Add(this.lane1);
            this.groupPool.Controls.Add(this.pictureEdit24);
            this.groupPool.Controls.Add(this.TP_T_2);
            this.groupPool.Controls.Add(this.RP_T_2);
            this.groupPool.Controls.Add(this.RP_S_2);
            this.groupPool.Controls.Add(this.BT_S_2);
            this.groupPool.Controls.Add(this.BT_T_2);
            this.groupPool.Controls.Add(this.TP_S_2);
            this.groupPool.Controls.Add(this.Turn2);
            this.groupPool.Controls.Add(this.Start2);
            this.groupPool.Controls.Add(this.lane2);
            this.groupPool.Controls.Add(this.pictureEdit21);
            this.groupPool.Controls.Add(this.TP_T_3);
            this.groupPool.Controls.Add(this.RP_T_3);
            this.groupPool.Controls.Add(this.RP_S_3);
            this.groupPool.Controls.Add(this.BT_S_3);
            this.groupPool.Controls.Add(this.BT_T_3);
            this.groupPool.Controls.Add(this.TP_S_3);
            this.groupPool.Controls.Add(this.Turn3);
            this.groupPool.Controls.Add(this.Start3);
            this.groupPool.Controls.Add(this.lane3);
            this.groupPool.Controls.Add(this.pictureEdit18);
            this.groupPool.Controls.Add(this.TP_T_4);
            this.groupPool.Controls.Add(this.RP_T_4);
            this.groupPool.Controls.Add(this.RP_S_4);
            this.groupPool.Controls.Add(this.BT_S_4);
            this.groupPool.Controls.Add(this.BT_T_4);
            this.groupPool.Controls.Add(this.TP_S_4);
            this.groupPool.Controls.Add(this.Turn4);
            this.groupPool.Controls.Add(this.Start4);
            this.groupPool.Controls.Add(this.lane4);
            this.groupPool.Controls.Add(this.pictureEdit15);
            this.groupPool.Controls.Add(this.TP_T_5);
            this.groupPool.Controls.Add(this.RP_T_5);
            this.groupPool.Controls.Add(this.RP_S_5);
            this.groupPool.Controls.Add(this.BT_S_5);
            this.groupPool.Controls.Add(this.BT_T_5);
            this.groupPool.Controls.Add(this.TP_S_5);
            this.groupPool.Controls.Add(this.Turn5);
            this.groupPool.Controls.Add(this.Start5);
            this.groupPool.Controls.Add(this.lane5);
            this.groupPool.Controls.Add(this.pictureEdit12);
            this.groupPool.Controls.Add(this.TP_T_6);
            this.groupPool.Controls.Add(this.RP_T_6);
            this.groupPool.Controls.Add(this.RP_S_6);
            this.groupPool.Controls.Add(this.BT_S_6);
            this.groupPool.Controls.Add(this.BT_T_6);
            this.groupPool.Controls.Add(this.TP_S_6);
            this.groupPool.Controls.Add(this.Turn6);
            this.groupPool.Controls.Add(this.Start6);
            this.groupPool.Controls.Add(this.lane6);
            this.groupPool.Controls.Add(this.pictureEdit9);
            this.groupPool.Controls.Add(this.TP_T_7);
            this.groupPool.Controls.Add(this.RP_T_7);
            this.groupPool.Controls.Add(this.RP_S_7);
            this.groupPool.Controls.Add(this.BT_S_7);
            this.groupPool.Controls.Add(this.BT_T_7);
            this.groupPool.Controls.Add(this.TP_S_7);
            this.groupPool.Controls.Add(this.Turn7);
            this.groupPool.Controls.Add(this.Start7);
            this.groupPool.Controls.Add(this.lane7);
            this.groupPool.Controls.Add(this.pictureEdit6);
            this.groupPool.Controls.Add(this.TP_T_8);
            this.groupPool.Controls.Add(this.RP_T_8);
            this.groupPool.Controls.Add(this.RP_S_8);
            this.groupPool.Controls.Add(this.BT_S_8);
            this.groupPool.Controls.Add(this.BT_T_8);
            this.groupPool.Controls.Add(this.TP_S_8);
            this.groupPool.Controls.Add(this.Turn8);
            this.groupPool.Controls.Add(this.Start8);
            this.groupPool.Controls.Add(this.lane8);
            this.groupPool.Controls.Add(this.pictureEdit3);
            this.groupPool.Controls.Add(this.TP_T_9);
            this.groupPool.Controls.Add(this.RP_T_9);
            this.groupPool.Controls.Add(this.RP_S_9);
            this.groupPool.Controls.Add(this.BT_S_9);
            this.groupPool.Controls.Add(this.BT_T_9);
            this.groupPool.Controls.Add(this.TP_S_9);
            this.groupPool.Controls.Add(this.LUDisabled);
            this.groupPool.Controls.Add(this.Turn9);
            this.groupPool.Controls.Add(this.Start9);
            this.groupPool.Controls.Add(this.labelTurn);
            this.groupPool.Controls.Add(this.labelStart);
            this.groupPool.Controls.Add(this.lane9);
            this.groupPool.Controls.Add(this.picLane9);
            this.groupPool.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupPool.Location = new System.Drawing.Point(8, 247);
            this.groupPool.Name = "groupPool";
            this.groupPool.Size = new System.Drawing.Size(663, 371);
            this.groupPool.TabIndex = 79;
            this.groupPool.Text = "Disposición calles";
            this.groupPool.Paint += new System.Windows.Forms.PaintEventHandler(this.groupPool_Paint);
            // 
            // LUEnabled
            // 
            this.LUEnabled.EditValue = ((object)(resources.GetObject("LUEnabled.EditValue")));
            this.LUEnabled.Location = new System.Drawing.Point(605, 29);
            this.LUEnabled.Name = "LUEnabled";
            this.LUEnabled.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LUEnabled.Properties.Appearance.Options.UseBackColor = true;
            this.LUEnabled.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LUEnabled.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.LUEnabled.Size = new System.Drawing.Size(22, 22);
            this.LUEnabled.TabIndex = 174;
            this.LUEnabled.Visible = false;
            // 
            // TP_T_0
            // 
            this.TP_T_0.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_0.Appearance.Options.UseBackColor = true;
            this.TP_T_0.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_0.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_0.ImageOptions.Image")));
            this.TP_T_0.Location = new System.Drawing.Point(482, 329);
            this.TP_T_0.Name = "TP_T_0";
            this.TP_T_0.Size = new System.Drawing.Size(39, 28);
            this.TP_T_0.TabIndex = 60;
            this.TP_T_0.Click += new System.EventHandler(this.TP_T_0_Click);
            // 
            // RP_T_0
            // 
            this.RP_T_0.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_0.Appearance.Options.UseBackColor = true;
            this.RP_T_0.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_0.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_0.ImageOptions.Image")));
            this.RP_T_0.Location = new System.Drawing.Point(392, 329);
            this.RP_T_0.Name = "RP_T_0";
            this.RP_T_0.Size = new System.Drawing.Size(39, 28);
            this.RP_T_0.TabIndex = 58;
            this.RP_T_0.Click += new System.EventHandler(this.RP_T_0_Click);
            // 
            // RP_S_0
            // 
            this.RP_S_0.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_0.Appearance.Options.UseBackColor = true;
            this.RP_S_0.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_0.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_0.ImageOptions.Image")));
            this.RP_S_0.Location = new System.Drawing.Point(173, 329);
            this.RP_S_0.Name = "RP_S_0";
            this.RP_S_0.Size = new System.Drawing.Size(39, 28);
            this.RP_S_0.TabIndex = 57;
            this.RP_S_0.Click += new System.EventHandler(this.RP_S_0_Click);
            // 
            // BT_S_0
            // 
            this.BT_S_0.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_0.Appearance.Options.UseBackColor = true;
            this.BT_S_0.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_0.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_0.ImageOptions.Image")));
            this.BT_S_0.Location = new System.Drawing.Point(128, 329);
            this.BT_S_0.Name = "BT_S_0";
            this.BT_S_0.Size = new System.Drawing.Size(39, 28);
            this.BT_S_0.TabIndex = 56;
            this.BT_S_0.Click += new System.EventHandler(this.BT_S_0_Click);
            // 
            // BT_T_0
            // 
            this.BT_T_0.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_0.Appearance.Options.UseBackColor = true;
            this.BT_T_0.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_0.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_0.ImageOptions.Image")));
            this.BT_T_0.Location = new System.Drawing.Point(437, 329);
            this.BT_T_0.Name = "BT_T_0";
            this.BT_T_0.Size = new System.Drawing.Size(39, 28);
            this.BT_T_0.TabIndex = 59;
            this.BT_T_0.Click += new System.EventHandler(this.BT_T_0_Click);
            // 
            // TP_S_0
            // 
            this.TP_S_0.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_0.Appearance.Options.UseBackColor = true;
            this.TP_S_0.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_0.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_0.ImageOptions.Image")));
            this.TP_S_0.Location = new System.Drawing.Point(83, 329);
            this.TP_S_0.Name = "TP_S_0";
            this.TP_S_0.Size = new System.Drawing.Size(39, 28);
            this.TP_S_0.TabIndex = 55;
            this.TP_S_0.Click += new System.EventHandler(this.TP_S_0_Click);
            // 
            // Turn0
            // 
            this.Turn0.EditValue = ((object)(resources.GetObject("Turn0.EditValue")));
            this.Turn0.Location = new System.Drawing.Point(562, 333);
            this.Turn0.Name = "Turn0";
            this.Turn0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn0.Properties.Appearance.Options.UseBackColor = true;
            this.Turn0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn0.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn0.Size = new System.Drawing.Size(22, 22);
            this.Turn0.TabIndex = 173;
            // 
            // Start0
            // 
            this.Start0.EditValue = ((object)(resources.GetObject("Start0.EditValue")));
            this.Start0.Location = new System.Drawing.Point(8, 330);
            this.Start0.Name = "Start0";
            this.Start0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start0.Properties.Appearance.Options.UseBackColor = true;
            this.Start0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start0.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start0.Size = new System.Drawing.Size(22, 22);
            this.Start0.TabIndex = 172;
            // 
            // lane0
            // 
            this.lane0.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane0.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane0.Appearance.Options.UseFont = true;
            this.lane0.Appearance.Options.UseForeColor = true;
            this.lane0.Location = new System.Drawing.Point(36, 333);
            this.lane0.Name = "lane0";
            this.lane0.Size = new System.Drawing.Size(8, 16);
            this.lane0.TabIndex = 171;
            this.lane0.Text = "0";
            // 
            // pictureEdit27
            // 
            this.pictureEdit27.EditValue = ((object)(resources.GetObject("pictureEdit27.EditValue")));
            this.pictureEdit27.Location = new System.Drawing.Point(51, 328);
            this.pictureEdit27.Name = "pictureEdit27";
            this.pictureEdit27.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit27.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit27.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit27.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit27.TabIndex = 170;
            // 
            // TP_T_1
            // 
            this.TP_T_1.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_1.Appearance.Options.UseBackColor = true;
            this.TP_T_1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_1.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_1.ImageOptions.Image")));
            this.TP_T_1.Location = new System.Drawing.Point(482, 298);
            this.TP_T_1.Name = "TP_T_1";
            this.TP_T_1.Size = new System.Drawing.Size(39, 28);
            this.TP_T_1.TabIndex = 54;
            this.TP_T_1.Click += new System.EventHandler(this.TP_T_1_Click);
            // 
            // RP_T_1
            // 
            this.RP_T_1.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_1.Appearance.Options.UseBackColor = true;
            this.RP_T_1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_1.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_1.ImageOptions.Image")));
            this.RP_T_1.Location = new System.Drawing.Point(392, 298);
            this.RP_T_1.Name = "RP_T_1";
            this.RP_T_1.Size = new System.Drawing.Size(39, 28);
            this.RP_T_1.TabIndex = 52;
            this.RP_T_1.Click += new System.EventHandler(this.RP_T_1_Click);
            // 
            // RP_S_1
            // 
            this.RP_S_1.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_1.Appearance.Options.UseBackColor = true;
            this.RP_S_1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_1.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_1.ImageOptions.Image")));
            this.RP_S_1.Location = new System.Drawing.Point(173, 298);
            this.RP_S_1.Name = "RP_S_1";
            this.RP_S_1.Size = new System.Drawing.Size(39, 28);
            this.RP_S_1.TabIndex = 51;
            this.RP_S_1.Click += new System.EventHandler(this.RP_S_1_Click);
            // 
            // BT_S_1
            // 
            this.BT_S_1.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_1.Appearance.Options.UseBackColor = true;
            this.BT_S_1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_1.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_1.ImageOptions.Image")));
            this.BT_S_1.Location = new System.Drawing.Point(128, 298);
            this.BT_S_1.Name = "BT_S_1";
            this.BT_S_1.Size = new System.Drawing.Size(39, 28);
            this.BT_S_1.TabIndex = 50;
            this.BT_S_1.Click += new System.EventHandler(this.BT_S_1_Click);
            // 
            // BT_T_1
            // 
            this.BT_T_1.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_1.Appearance.Options.UseBackColor = true;
            this.BT_T_1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_1.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_1.ImageOptions.Image")));
            this.BT_T_1.Location = new System.Drawing.Point(437, 298);
            this.BT_T_1.Name = "BT_T_1";
            this.BT_T_1.Size = new System.Drawing.Size(39, 28);
            this.BT_T_1.TabIndex = 53;
            this.BT_T_1.Click += new System.EventHandler(this.BT_T_1_Click);
            // 
            // TP_S_1
            // 
            this.TP_S_1.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_1.Appearance.Options.UseBackColor = true;
            this.TP_S_1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_1.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_1.ImageOptions.Image")));
            this.TP_S_1.Location = new System.Drawing.Point(83, 298);
            this.TP_S_1.Name = "TP_S_1";
            this.TP_S_1.Size = new System.Drawing.Size(39, 28);
            this.TP_S_1.TabIndex = 49;
            this.TP_S_1.Click += new System.EventHandler(this.TP_S_1_Click);
            // 
            // Turn1
            // 
            this.Turn1.EditValue = ((object)(resources.GetObject("Turn1.EditValue")));
            this.Turn1.Location = new System.Drawing.Point(562, 302);
            this.Turn1.Name = "Turn1";
            this.Turn1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn1.Properties.Appearance.Options.UseBackColor = true;
            this.Turn1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn1.Size = new System.Drawing.Size(22, 22);
            this.Turn1.TabIndex = 163;
            // 
            // Start1
            // 
            this.Start1.EditValue = ((object)(resources.GetObject("Start1.EditValue")));
            this.Start1.Location = new System.Drawing.Point(8, 299);
            this.Start1.Name = "Start1";
            this.Start1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start1.Properties.Appearance.Options.UseBackColor = true;
            this.Start1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start1.Size = new System.Drawing.Size(22, 22);
            this.Start1.TabIndex = 162;
            // 
            // lane1
            // 
            this.lane1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane1.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane1.Appearance.Options.UseFont = true;
            this.lane1.Appearance.Options.UseForeColor = true;
            this.lane1.Location = new System.Drawing.Point(36, 302);
            this.lane1.Name = "lane1";
            this.lane1.Size = new System.Drawing.Size(8, 16);
            this.lane1.TabIndex = 161;
            this.lane1.Text = "1";
            // 
            // pictureEdit24
            // 
            this.pictureEdit24.EditValue = ((object)(resources.GetObject("pictureEdit24.EditValue")));
            this.pictureEdit24.Location = new System.Drawing.Point(51, 297);
            this.pictureEdit24.Name = "pictureEdit24";
            this.pictureEdit24.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit24.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit24.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit24.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit24.TabIndex = 160;
            // 
            // TP_T_2
            // 
            this.TP_T_2.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_2.Appearance.Options.UseBackColor = true;
            this.TP_T_2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_2.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_2.ImageOptions.Image")));
            this.TP_T_2.Location = new System.Drawing.Point(482, 267);
            this.TP_T_2.Name = "TP_T_2";
            this.TP_T_2.Size = new System.Drawing.Size(39, 28);
            this.TP_T_2.TabIndex = 48;
            this.TP_T_2.Click += new System.EventHandler(this.TP_T_2_Click);
            // 
            // RP_T_2
            // 
            this.RP_T_2.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_2.Appearance.Options.UseBackColor = true;
            this.RP_T_2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_2.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_2.ImageOptions.Image")));
            this.RP_T_2.Location = new System.Drawing.Point(392, 267);
            this.RP_T_2.Name = "RP_T_2";
            this.RP_T_2.Size = new System.Drawing.Size(39, 28);
            this.RP_T_2.TabIndex = 46;
            this.RP_T_2.Click += new System.EventHandler(this.RP_T_2_Click);
            // 
            // RP_S_2
            // 
            this.RP_S_2.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_2.Appearance.Options.UseBackColor = true;
            this.RP_S_2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_2.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_2.ImageOptions.Image")));
            this.RP_S_2.Location = new System.Drawing.Point(173, 267);
            this.RP_S_2.Name = "RP_S_2";
            this.RP_S_2.Size = new System.Drawing.Size(39, 28);
            this.RP_S_2.TabIndex = 45;
            this.RP_S_2.Click += new System.EventHandler(this.RP_S_2_Click);
            // 
            // BT_S_2
            // 
            this.BT_S_2.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_2.Appearance.Options.UseBackColor = true;
            this.BT_S_2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_2.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_2.ImageOptions.Image")));
            this.BT_S_2.Location = new System.Drawing.Point(128, 267);
            this.BT_S_2.Name = "BT_S_2";
            this.BT_S_2.Size = new System.Drawing.Size(39, 28);
            this.BT_S_2.TabIndex = 44;
            this.BT_S_2.Click += new System.EventHandler(this.BT_S_2_Click);
            // 
            // BT_T_2
            // 
            this.BT_T_2.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_2.Appearance.Options.UseBackColor = true;
            this.BT_T_2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_2.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_2.ImageOptions.Image")));
            this.BT_T_2.Location = new System.Drawing.Point(437, 267);
            this.BT_T_2.Name = "BT_T_2";
            this.BT_T_2.Size = new System.Drawing.Size(39, 28);
            this.BT_T_2.TabIndex = 47;
            this.BT_T_2.Click += new System.EventHandler(this.BT_T_2_Click);
            // 
            // TP_S_2
            // 
            this.TP_S_2.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_2.Appearance.Options.UseBackColor = true;
            this.TP_S_2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_2.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_2.ImageOptions.Image")));
            this.TP_S_2.Location = new System.Drawing.Point(83, 267);
            this.TP_S_2.Name = "TP_S_2";
            this.TP_S_2.Size = new System.Drawing.Size(39, 28);
            this.TP_S_2.TabIndex = 43;
            this.TP_S_2.Click += new System.EventHandler(this.TP_S_2_Click);
            // 
            // Turn2
            // 
            this.Turn2.EditValue = ((object)(resources.GetObject("Turn2.EditValue")));
            this.Turn2.Location = new System.Drawing.Point(562, 271);
            this.Turn2.Name = "Turn2";
            this.Turn2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn2.Properties.Appearance.Options.UseBackColor = true;
            this.Turn2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn2.Size = new System.Drawing.Size(22, 22);
            this.Turn2.TabIndex = 153;
            // 
            // Start2
            // 
            this.Start2.EditValue = ((object)(resources.GetObject("Start2.EditValue")));
            this.Start2.Location = new System.Drawing.Point(8, 268);
            this.Start2.Name = "Start2";
            this.Start2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start2.Properties.Appearance.Options.UseBackColor = true;
            this.Start2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start2.Size = new System.Drawing.Size(22, 22);
            this.Start2.TabIndex = 152;
            // 
            // lane2
            // 
            this.lane2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane2.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane2.Appearance.Options.UseFont = true;
            this.lane2.Appearance.Options.UseForeColor = true;
            this.lane2.Location = new System.Drawing.Point(36, 271);
            this.lane2.Name = "lane2";
            this.lane2.Size = new System.Drawing.Size(8, 16);
            this.lane2.TabIndex = 151;
            this.lane2.Text = "2";
            // 
            // pictureEdit21
            // 
            this.pictureEdit21.EditValue = ((object)(resources.GetObject("pictureEdit21.EditValue")));
            this.pictureEdit21.Location = new System.Drawing.Point(51, 266);
            this.pictureEdit21.Name = "pictureEdit21";
            this.pictureEdit21.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit21.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit21.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit21.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit21.TabIndex = 150;
            // 
            // TP_T_3
            // 
            this.TP_T_3.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_3.Appearance.Options.UseBackColor = true;
            this.TP_T_3.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_3.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_3.ImageOptions.Image")));
            this.TP_T_3.Location = new System.Drawing.Point(482, 236);
            this.TP_T_3.Name = "TP_T_3";
            this.TP_T_3.Size = new System.Drawing.Size(39, 28);
            this.TP_T_3.TabIndex = 42;
            this.TP_T_3.Click += new System.EventHandler(this.TP_T_3_Click);
            // 
            // RP_T_3
            // 
            this.RP_T_3.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_3.Appearance.Options.UseBackColor = true;
            this.RP_T_3.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_3.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_3.ImageOptions.Image")));
            this.RP_T_3.Location = new System.Drawing.Point(392, 236);
            this.RP_T_3.Name = "RP_T_3";
            this.RP_T_3.Size = new System.Drawing.Size(39, 28);
            this.RP_T_3.TabIndex = 40;
            this.RP_T_3.Click += new System.EventHandler(this.RP_T_3_Click);
            // 
            // RP_S_3
            // 
            this.RP_S_3.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_3.Appearance.Options.UseBackColor = true;
            this.RP_S_3.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_3.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_3.ImageOptions.Image")));
            this.RP_S_3.Location = new System.Drawing.Point(173, 236);
            this.RP_S_3.Name = "RP_S_3";
            this.RP_S_3.Size = new System.Drawing.Size(39, 28);
            this.RP_S_3.TabIndex = 39;
            this.RP_S_3.Click += new System.EventHandler(this.RP_S_3_Click);
            // 
            // BT_S_3
            // 
            this.BT_S_3.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_3.Appearance.Options.UseBackColor = true;
            this.BT_S_3.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_3.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_3.ImageOptions.Image")));
            this.BT_S_3.Location = new System.Drawing.Point(128, 236);
            this.BT_S_3.Name = "BT_S_3";
            this.BT_S_3.Size = new System.Drawing.Size(39, 28);
            this.BT_S_3.TabIndex = 38;
            this.BT_S_3.Click += new System.EventHandler(this.BT_S_3_Click);
            // 
            // BT_T_3
            // 
            this.BT_T_3.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_3.Appearance.Options.UseBackColor = true;
            this.BT_T_3.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_3.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_3.ImageOptions.Image")));
            this.BT_T_3.Location = new System.Drawing.Point(437, 236);
            this.BT_T_3.Name = "BT_T_3";
            this.BT_T_3.Size = new System.Drawing.Size(39, 28);
            this.BT_T_3.TabIndex = 41;
            this.BT_T_3.Click += new System.EventHandler(this.BT_T_3_Click);
            // 
            // TP_S_3
            // 
            this.TP_S_3.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_3.Appearance.Options.UseBackColor = true;
            this.TP_S_3.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_3.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_3.ImageOptions.Image")));
            this.TP_S_3.Location = new System.Drawing.Point(83, 236);
            this.TP_S_3.Name = "TP_S_3";
            this.TP_S_3.Size = new System.Drawing.Size(39, 28);
            this.TP_S_3.TabIndex = 37;
            this.TP_S_3.Click += new System.EventHandler(this.TP_S_3_Click);
            // 
            // Turn3
            // 
            this.Turn3.EditValue = ((object)(resources.GetObject("Turn3.EditValue")));
            this.Turn3.Location = new System.Drawing.Point(562, 240);
            this.Turn3.Name = "Turn3";
            this.Turn3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn3.Properties.Appearance.Options.UseBackColor = true;
            this.Turn3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn3.Size = new System.Drawing.Size(22, 22);
            this.Turn3.TabIndex = 143;
            // 
            // Start3
            // 
            this.Start3.EditValue = ((object)(resources.GetObject("Start3.EditValue")));
            this.Start3.Location = new System.Drawing.Point(8, 237);
            this.Start3.Name = "Start3";
            this.Start3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start3.Properties.Appearance.Options.UseBackColor = true;
            this.Start3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start3.Size = new System.Drawing.Size(22, 22);
            this.Start3.TabIndex = 142;
            // 
            // lane3
            // 
            this.lane3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane3.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane3.Appearance.Options.UseFont = true;
            this.lane3.Appearance.Options.UseForeColor = true;
            this.lane3.Location = new System.Drawing.Point(36, 240);
            this.lane3.Name = "lane3";
            this.lane3.Size = new System.Drawing.Size(8, 16);
            this.lane3.TabIndex = 141;
            this.lane3.Text = "3";
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = ((object)(resources.GetObject("pictureEdit18.EditValue")));
            this.pictureEdit18.Location = new System.Drawing.Point(51, 235);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit18.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit18.TabIndex = 140;
            // 
            // TP_T_4
            // 
            this.TP_T_4.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_4.Appearance.Options.UseBackColor = true;
            this.TP_T_4.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_4.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_4.ImageOptions.Image")));
            this.TP_T_4.Location = new System.Drawing.Point(482, 205);
            this.TP_T_4.Name = "TP_T_4";
            this.TP_T_4.Size = new System.Drawing.Size(39, 28);
            this.TP_T_4.TabIndex = 36;
            this.TP_T_4.Click += new System.EventHandler(this.TP_T_4_Click);
            // 
            // RP_T_4
            // 
            this.RP_T_4.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_4.Appearance.Options.UseBackColor = true;
            this.RP_T_4.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_4.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_4.ImageOptions.Image")));
            this.RP_T_4.Location = new System.Drawing.Point(392, 205);
            this.RP_T_4.Name = "RP_T_4";
            this.RP_T_4.Size = new System.Drawing.Size(39, 28);
            this.RP_T_4.TabIndex = 34;
            this.RP_T_4.Click += new System.EventHandler(this.RP_T_4_Click);
            // 
            // RP_S_4
            // 
            this.RP_S_4.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_4.Appearance.Options.UseBackColor = true;
            this.RP_S_4.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_4.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_4.ImageOptions.Image")));
            this.RP_S_4.Location = new System.Drawing.Point(173, 205);
            this.RP_S_4.Name = "RP_S_4";
            this.RP_S_4.Size = new System.Drawing.Size(39, 28);
            this.RP_S_4.TabIndex = 33;
            this.RP_S_4.Click += new System.EventHandler(this.RP_S_4_Click);
            // 
            // BT_S_4
            // 
            this.BT_S_4.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_4.Appearance.Options.UseBackColor = true;
            this.BT_S_4.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_4.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_4.ImageOptions.Image")));
            this.BT_S_4.Location = new System.Drawing.Point(128, 205);
            this.BT_S_4.Name = "BT_S_4";
            this.BT_S_4.Size = new System.Drawing.Size(39, 28);
            this.BT_S_4.TabIndex = 32;
            this.BT_S_4.Click += new System.EventHandler(this.BT_S_4_Click);
            // 
            // BT_T_4
            // 
            this.BT_T_4.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_4.Appearance.Options.UseBackColor = true;
            this.BT_T_4.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_4.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_4.ImageOptions.Image")));
            this.BT_T_4.Location = new System.Drawing.Point(437, 205);
            this.BT_T_4.Name = "BT_T_4";
            this.BT_T_4.Size = new System.Drawing.Size(39, 28);
            this.BT_T_4.TabIndex = 35;
            this.BT_T_4.Click += new System.EventHandler(this.BT_T_4_Click);
            // 
            // TP_S_4
            // 
            this.TP_S_4.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_4.Appearance.Options.UseBackColor = true;
            this.TP_S_4.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_4.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_4.ImageOptions.Image")));
            this.TP_S_4.Location = new System.Drawing.Point(83, 205);
            this.TP_S_4.Name = "TP_S_4";
            this.TP_S_4.Size = new System.Drawing.Size(39, 28);
            this.TP_S_4.TabIndex = 31;
            this.TP_S_4.Click += new System.EventHandler(this.TP_S_4_Click);
            // 
            // Turn4
            // 
            this.Turn4.EditValue = ((object)(resources.GetObject("Turn4.EditValue")));
            this.Turn4.Location = new System.Drawing.Point(562, 209);
            this.Turn4.Name = "Turn4";
            this.Turn4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn4.Properties.Appearance.Options.UseBackColor = true;
            this.Turn4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn4.Size = new System.Drawing.Size(22, 22);
            this.Turn4.TabIndex = 133;
            // 
            // Start4
            // 
            this.Start4.EditValue = ((object)(resources.GetObject("Start4.EditValue")));
            this.Start4.Location = new System.Drawing.Point(8, 206);
            this.Start4.Name = "Start4";
            this.Start4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start4.Properties.Appearance.Options.UseBackColor = true;
            this.Start4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start4.Size = new System.Drawing.Size(22, 22);
            this.Start4.TabIndex = 132;
            // 
            // lane4
            // 
            this.lane4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane4.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane4.Appearance.Options.UseFont = true;
            this.lane4.Appearance.Options.UseForeColor = true;
            this.lane4.Location = new System.Drawing.Point(36, 209);
            this.lane4.Name = "lane4";
            this.lane4.Size = new System.Drawing.Size(8, 16);
            this.lane4.TabIndex = 131;
            this.lane4.Text = "4";
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.EditValue = ((object)(resources.GetObject("pictureEdit15.EditValue")));
            this.pictureEdit15.Location = new System.Drawing.Point(51, 204);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit15.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit15.TabIndex = 130;
            // 
            // TP_T_5
            // 
            this.TP_T_5.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_5.Appearance.Options.UseBackColor = true;
            this.TP_T_5.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_5.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_5.ImageOptions.Image")));
            this.TP_T_5.Location = new System.Drawing.Point(482, 174);
            this.TP_T_5.Name = "TP_T_5";
            this.TP_T_5.Size = new System.Drawing.Size(39, 28);
            this.TP_T_5.TabIndex = 30;
            this.TP_T_5.Click += new System.EventHandler(this.TP_T_5_Click);
            // 
            // RP_T_5
            // 
            this.RP_T_5.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_5.Appearance.Options.UseBackColor = true;
            this.RP_T_5.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_5.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_5.ImageOptions.Image")));
            this.RP_T_5.Location = new System.Drawing.Point(392, 174);
            this.RP_T_5.Name = "RP_T_5";
            this.RP_T_5.Size = new System.Drawing.Size(39, 28);
            this.RP_T_5.TabIndex = 28;
            this.RP_T_5.Click += new System.EventHandler(this.RP_T_5_Click);
            // 
            // RP_S_5
            // 
            this.RP_S_5.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_5.Appearance.Options.UseBackColor = true;
            this.RP_S_5.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_5.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_5.ImageOptions.Image")));
            this.RP_S_5.Location = new System.Drawing.Point(173, 174);
            this.RP_S_5.Name = "RP_S_5";
            this.RP_S_5.Size = new System.Drawing.Size(39, 28);
            this.RP_S_5.TabIndex = 27;
            this.RP_S_5.Click += new System.EventHandler(this.RP_S_5_Click);
            // 
            // BT_S_5
            // 
            this.BT_S_5.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_5.Appearance.Options.UseBackColor = true;
            this.BT_S_5.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_5.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_5.ImageOptions.Image")));
            this.BT_S_5.Location = new System.Drawing.Point(128, 174);
            this.BT_S_5.Name = "BT_S_5";
            this.BT_S_5.Size = new System.Drawing.Size(39, 28);
            this.BT_S_5.TabIndex = 26;
            this.BT_S_5.Click += new System.EventHandler(this.BT_S_5_Click);
            // 
            // BT_T_5
            // 
            this.BT_T_5.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_5.Appearance.Options.UseBackColor = true;
            this.BT_T_5.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_5.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_5.ImageOptions.Image")));
            this.BT_T_5.Location = new System.Drawing.Point(437, 174);
            this.BT_T_5.Name = "BT_T_5";
            this.BT_T_5.Size = new System.Drawing.Size(39, 28);
            this.BT_T_5.TabIndex = 29;
            this.BT_T_5.Click += new System.EventHandler(this.BT_T_5_Click);
            // 
            // TP_S_5
            // 
            this.TP_S_5.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_5.Appearance.Options.UseBackColor = true;
            this.TP_S_5.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_5.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_5.ImageOptions.Image")));
            this.TP_S_5.Location = new System.Drawing.Point(83, 174);
            this.TP_S_5.Name = "TP_S_5";
            this.TP_S_5.Size = new System.Drawing.Size(39, 28);
            this.TP_S_5.TabIndex = 25;
            this.TP_S_5.Click += new System.EventHandler(this.TP_S_5_Click);
            // 
            // Turn5
            // 
            this.Turn5.EditValue = ((object)(resources.GetObject("Turn5.EditValue")));
            this.Turn5.Location = new System.Drawing.Point(562, 178);
            this.Turn5.Name = "Turn5";
            this.Turn5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn5.Properties.Appearance.Options.UseBackColor = true;
            this.Turn5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn5.Size = new System.Drawing.Size(22, 22);
            this.Turn5.TabIndex = 123;
            // 
            // Start5
            // 
            this.Start5.EditValue = ((object)(resources.GetObject("Start5.EditValue")));
            this.Start5.Location = new System.Drawing.Point(8, 175);
            this.Start5.Name = "Start5";
            this.Start5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start5.Properties.Appearance.Options.UseBackColor = true;
            this.Start5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start5.Size = new System.Drawing.Size(22, 22);
            this.Start5.TabIndex = 122;
            // 
            // lane5
            // 
            this.lane5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane5.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane5.Appearance.Options.UseFont = true;
            this.lane5.Appearance.Options.UseForeColor = true;
            this.lane5.Location = new System.Drawing.Point(36, 178);
            this.lane5.Name = "lane5";
            this.lane5.Size = new System.Drawing.Size(8, 16);
            this.lane5.TabIndex = 121;
            this.lane5.Text = "5";
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
            this.pictureEdit12.Location = new System.Drawing.Point(51, 173);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit12.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit12.TabIndex = 120;
            // 
            // TP_T_6
            // 
            this.TP_T_6.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_6.Appearance.Options.UseBackColor = true;
            this.TP_T_6.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_6.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_6.ImageOptions.Image")));
            this.TP_T_6.Location = new System.Drawing.Point(482, 143);
            this.TP_T_6.Name = "TP_T_6";
            this.TP_T_6.Size = new System.Drawing.Size(39, 28);
            this.TP_T_6.TabIndex = 24;
            this.TP_T_6.Click += new System.EventHandler(this.TP_T_6_Click);
            // 
            // RP_T_6
            // 
            this.RP_T_6.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_6.Appearance.Options.UseBackColor = true;
            this.RP_T_6.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_6.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_6.ImageOptions.Image")));
            this.RP_T_6.Location = new System.Drawing.Point(392, 143);
            this.RP_T_6.Name = "RP_T_6";
            this.RP_T_6.Size = new System.Drawing.Size(39, 28);
            this.RP_T_6.TabIndex = 22;
            this.RP_T_6.Click += new System.EventHandler(this.RP_T_6_Click);
            // 
            // RP_S_6
            // 
            this.RP_S_6.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_6.Appearance.Options.UseBackColor = true;
            this.RP_S_6.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_6.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_6.ImageOptions.Image")));
            this.RP_S_6.Location = new System.Drawing.Point(173, 143);
            this.RP_S_6.Name = "RP_S_6";
            this.RP_S_6.Size = new System.Drawing.Size(39, 28);
            this.RP_S_6.TabIndex = 21;
            this.RP_S_6.Click += new System.EventHandler(this.RP_S_6_Click);
            // 
            // BT_S_6
            // 
            this.BT_S_6.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_6.Appearance.Options.UseBackColor = true;
            this.BT_S_6.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_6.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_6.ImageOptions.Image")));
            this.BT_S_6.Location = new System.Drawing.Point(128, 143);
            this.BT_S_6.Name = "BT_S_6";
            this.BT_S_6.Size = new System.Drawing.Size(39, 28);
            this.BT_S_6.TabIndex = 20;
            this.BT_S_6.Click += new System.EventHandler(this.BT_S_6_Click);
            // 
            // BT_T_6
            // 
            this.BT_T_6.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_6.Appearance.Options.UseBackColor = true;
            this.BT_T_6.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_6.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_6.ImageOptions.Image")));
            this.BT_T_6.Location = new System.Drawing.Point(437, 143);
            this.BT_T_6.Name = "BT_T_6";
            this.BT_T_6.Size = new System.Drawing.Size(39, 28);
            this.BT_T_6.TabIndex = 23;
            this.BT_T_6.Click += new System.EventHandler(this.BT_T_6_Click);
            // 
            // TP_S_6
            // 
            this.TP_S_6.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_6.Appearance.Options.UseBackColor = true;
            this.TP_S_6.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_6.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_6.ImageOptions.Image")));
            this.TP_S_6.Location = new System.Drawing.Point(83, 143);
            this.TP_S_6.Name = "TP_S_6";
            this.TP_S_6.Size = new System.Drawing.Size(39, 28);
            this.TP_S_6.TabIndex = 19;
            this.TP_S_6.Click += new System.EventHandler(this.TP_S_6_Click);
            // 
            // Turn6
            // 
            this.Turn6.EditValue = ((object)(resources.GetObject("Turn6.EditValue")));
            this.Turn6.Location = new System.Drawing.Point(562, 147);
            this.Turn6.Name = "Turn6";
            this.Turn6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn6.Properties.Appearance.Options.UseBackColor = true;
            this.Turn6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn6.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn6.Size = new System.Drawing.Size(22, 22);
            this.Turn6.TabIndex = 113;
            // 
            // Start6
            // 
            this.Start6.EditValue = ((object)(resources.GetObject("Start6.EditValue")));
            this.Start6.Location = new System.Drawing.Point(8, 144);
            this.Start6.Name = "Start6";
            this.Start6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start6.Properties.Appearance.Options.UseBackColor = true;
            this.Start6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start6.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start6.Size = new System.Drawing.Size(22, 22);
            this.Start6.TabIndex = 112;
            // 
            // lane6
            // 
            this.lane6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane6.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane6.Appearance.Options.UseFont = true;
            this.lane6.Appearance.Options.UseForeColor = true;
            this.lane6.Location = new System.Drawing.Point(36, 147);
            this.lane6.Name = "lane6";
            this.lane6.Size = new System.Drawing.Size(8, 16);
            this.lane6.TabIndex = 111;
            this.lane6.Text = "6";
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(51, 142);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit9.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit9.TabIndex = 110;
            // 
            // TP_T_7
            // 
            this.TP_T_7.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_7.Appearance.Options.UseBackColor = true;
            this.TP_T_7.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_7.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_7.ImageOptions.Image")));
            this.TP_T_7.Location = new System.Drawing.Point(482, 112);
            this.TP_T_7.Name = "TP_T_7";
            this.TP_T_7.Size = new System.Drawing.Size(39, 28);
            this.TP_T_7.TabIndex = 18;
            this.TP_T_7.Click += new System.EventHandler(this.TP_T_7_Click);
            // 
            // RP_T_7
            // 
            this.RP_T_7.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_7.Appearance.Options.UseBackColor = true;
            this.RP_T_7.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_7.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_7.ImageOptions.Image")));
            this.RP_T_7.Location = new System.Drawing.Point(392, 112);
            this.RP_T_7.Name = "RP_T_7";
            this.RP_T_7.Size = new System.Drawing.Size(39, 28);
            this.RP_T_7.TabIndex = 16;
            this.RP_T_7.Click += new System.EventHandler(this.RP_T_7_Click);
            // 
            // RP_S_7
            // 
            this.RP_S_7.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_7.Appearance.Options.UseBackColor = true;
            this.RP_S_7.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_7.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_7.ImageOptions.Image")));
            this.RP_S_7.Location = new System.Drawing.Point(173, 112);
            this.RP_S_7.Name = "RP_S_7";
            this.RP_S_7.Size = new System.Drawing.Size(39, 28);
            this.RP_S_7.TabIndex = 15;
            this.RP_S_7.Click += new System.EventHandler(this.RP_S_7_Click);
            // 
            // BT_S_7
            // 
            this.BT_S_7.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_7.Appearance.Options.UseBackColor = true;
            this.BT_S_7.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_7.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_7.ImageOptions.Image")));
            this.BT_S_7.Location = new System.Drawing.Point(128, 112);
            this.BT_S_7.Name = "BT_S_7";
            this.BT_S_7.Size = new System.Drawing.Size(39, 28);
            this.BT_S_7.TabIndex = 14;
            this.BT_S_7.Click += new System.EventHandler(this.BT_S_7_Click);
            // 
            // BT_T_7
            // 
            this.BT_T_7.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_7.Appearance.Options.UseBackColor = true;
            this.BT_T_7.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_7.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_7.ImageOptions.Image")));
            this.BT_T_7.Location = new System.Drawing.Point(437, 112);
            this.BT_T_7.Name = "BT_T_7";
            this.BT_T_7.Size = new System.Drawing.Size(39, 28);
            this.BT_T_7.TabIndex = 17;
            this.BT_T_7.Click += new System.EventHandler(this.BT_T_7_Click);
            // 
            // TP_S_7
            // 
            this.TP_S_7.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_7.Appearance.Options.UseBackColor = true;
            this.TP_S_7.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_7.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_7.ImageOptions.Image")));
            this.TP_S_7.Location = new System.Drawing.Point(83, 112);
            this.TP_S_7.Name = "TP_S_7";
            this.TP_S_7.Size = new System.Drawing.Size(39, 28);
            this.TP_S_7.TabIndex = 13;
            this.TP_S_7.Click += new System.EventHandler(this.TP_S_7_Click);
            // 
            // Turn7
            // 
            this.Turn7.EditValue = ((object)(resources.GetObject("Turn7.EditValue")));
            this.Turn7.Location = new System.Drawing.Point(562, 116);
            this.Turn7.Name = "Turn7";
            this.Turn7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn7.Properties.Appearance.Options.UseBackColor = true;
            this.Turn7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn7.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn7.Size = new System.Drawing.Size(22, 22);
            this.Turn7.TabIndex = 103;
            // 
            // Start7
            // 
            this.Start7.EditValue = ((object)(resources.GetObject("Start7.EditValue")));
            this.Start7.Location = new System.Drawing.Point(8, 113);
            this.Start7.Name = "Start7";
            this.Start7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start7.Properties.Appearance.Options.UseBackColor = true;
            this.Start7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start7.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start7.Size = new System.Drawing.Size(22, 22);
            this.Start7.TabIndex = 102;
            // 
            // lane7
            // 
            this.lane7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane7.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane7.Appearance.Options.UseFont = true;
            this.lane7.Appearance.Options.UseForeColor = true;
            this.lane7.Location = new System.Drawing.Point(36, 116);
            this.lane7.Name = "lane7";
            this.lane7.Size = new System.Drawing.Size(8, 16);
            this.lane7.TabIndex = 101;
            this.lane7.Text = "7";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(51, 111);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit6.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit6.TabIndex = 100;
            // 
            // TP_T_8
            // 
            this.TP_T_8.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_8.Appearance.Options.UseBackColor = true;
            this.TP_T_8.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_8.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_8.ImageOptions.Image")));
            this.TP_T_8.Location = new System.Drawing.Point(482, 81);
            this.TP_T_8.Name = "TP_T_8";
            this.TP_T_8.Size = new System.Drawing.Size(39, 28);
            this.TP_T_8.TabIndex = 12;
            this.TP_T_8.Click += new System.EventHandler(this.TP_T_8_Click);
            // 
            // RP_T_8
            // 
            this.RP_T_8.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_8.Appearance.Options.UseBackColor = true;
            this.RP_T_8.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_8.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_8.ImageOptions.Image")));
            this.RP_T_8.Location = new System.Drawing.Point(392, 81);
            this.RP_T_8.Name = "RP_T_8";
            this.RP_T_8.Size = new System.Drawing.Size(39, 28);
            this.RP_T_8.TabIndex = 10;
            this.RP_T_8.Click += new System.EventHandler(this.RP_T_8_Click);
            // 
            // RP_S_8
            // 
            this.RP_S_8.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_8.Appearance.Options.UseBackColor = true;
            this.RP_S_8.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_8.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_8.ImageOptions.Image")));
            this.RP_S_8.Location = new System.Drawing.Point(173, 81);
            this.RP_S_8.Name = "RP_S_8";
            this.RP_S_8.Size = new System.Drawing.Size(39, 28);
            this.RP_S_8.TabIndex = 9;
            this.RP_S_8.Click += new System.EventHandler(this.RP_S_8_Click);
            // 
            // BT_S_8
            // 
            this.BT_S_8.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_8.Appearance.Options.UseBackColor = true;
            this.BT_S_8.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_8.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_8.ImageOptions.Image")));
            this.BT_S_8.Location = new System.Drawing.Point(128, 81);
            this.BT_S_8.Name = "BT_S_8";
            this.BT_S_8.Size = new System.Drawing.Size(39, 28);
            this.BT_S_8.TabIndex = 8;
            this.BT_S_8.Click += new System.EventHandler(this.BT_S_8_Click);
            // 
            // BT_T_8
            // 
            this.BT_T_8.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_8.Appearance.Options.UseBackColor = true;
            this.BT_T_8.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_8.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_8.ImageOptions.Image")));
            this.BT_T_8.Location = new System.Drawing.Point(437, 81);
            this.BT_T_8.Name = "BT_T_8";
            this.BT_T_8.Size = new System.Drawing.Size(39, 28);
            this.BT_T_8.TabIndex = 11;
            this.BT_T_8.Click += new System.EventHandler(this.BT_T_8_Click);
            // 
            // TP_S_8
            // 
            this.TP_S_8.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_8.Appearance.Options.UseBackColor = true;
            this.TP_S_8.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_8.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_8.ImageOptions.Image")));
            this.TP_S_8.Location = new System.Drawing.Point(83, 81);
            this.TP_S_8.Name = "TP_S_8";
            this.TP_S_8.Size = new System.Drawing.Size(39, 28);
            this.TP_S_8.TabIndex = 7;
            this.TP_S_8.Click += new System.EventHandler(this.TP_S_8_Click);
            // 
            // Turn8
            // 
            this.Turn8.EditValue = ((object)(resources.GetObject("Turn8.EditValue")));
            this.Turn8.Location = new System.Drawing.Point(562, 85);
            this.Turn8.Name = "Turn8";
            this.Turn8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn8.Properties.Appearance.Options.UseBackColor = true;
            this.Turn8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn8.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn8.Size = new System.Drawing.Size(22, 22);
            this.Turn8.TabIndex = 93;
            // 
            // Start8
            // 
            this.Start8.EditValue = ((object)(resources.GetObject("Start8.EditValue")));
            this.Start8.Location = new System.Drawing.Point(8, 82);
            this.Start8.Name = "Start8";
            this.Start8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start8.Properties.Appearance.Options.UseBackColor = true;
            this.Start8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start8.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start8.Size = new System.Drawing.Size(22, 22);
            this.Start8.TabIndex = 92;
            // 
            // lane8
            // 
            this.lane8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane8.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane8.Appearance.Options.UseFont = true;
            this.lane8.Appearance.Options.UseForeColor = true;
            this.lane8.Location = new System.Drawing.Point(36, 85);
            this.lane8.Name = "lane8";
            this.lane8.Size = new System.Drawing.Size(8, 16);
            this.lane8.TabIndex = 91;
            this.lane8.Text = "8";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(51, 80);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(505, 32);
            this.pictureEdit3.TabIndex = 90;
            // 
            // TP_T_9
            // 
            this.TP_T_9.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_T_9.Appearance.Options.UseBackColor = true;
            this.TP_T_9.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_T_9.AppearanceHovered.Options.UseBackColor = true;
            this.TP_T_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_T_9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_T_9.ImageOptions.Image")));
            this.TP_T_9.Location = new System.Drawing.Point(482, 50);
            this.TP_T_9.Name = "TP_T_9";
            this.TP_T_9.Size = new System.Drawing.Size(39, 28);
            this.TP_T_9.TabIndex = 6;
            this.TP_T_9.Click += new System.EventHandler(this.TP_T_9_Click);
            // 
            // RP_T_9
            // 
            this.RP_T_9.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_T_9.Appearance.Options.UseBackColor = true;
            this.RP_T_9.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_T_9.AppearanceHovered.Options.UseBackColor = true;
            this.RP_T_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_T_9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_T_9.ImageOptions.Image")));
            this.RP_T_9.Location = new System.Drawing.Point(392, 50);
            this.RP_T_9.Name = "RP_T_9";
            this.RP_T_9.Size = new System.Drawing.Size(39, 28);
            this.RP_T_9.TabIndex = 4;
            this.RP_T_9.Click += new System.EventHandler(this.RP_T_9_Click);
            // 
            // RP_S_9
            // 
            this.RP_S_9.Appearance.BackColor = System.Drawing.Color.White;
            this.RP_S_9.Appearance.Options.UseBackColor = true;
            this.RP_S_9.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.RP_S_9.AppearanceHovered.Options.UseBackColor = true;
            this.RP_S_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RP_S_9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RP_S_9.ImageOptions.Image")));
            this.RP_S_9.Location = new System.Drawing.Point(173, 50);
            this.RP_S_9.Name = "RP_S_9";
            this.RP_S_9.Size = new System.Drawing.Size(39, 28);
            this.RP_S_9.TabIndex = 3;
            this.RP_S_9.Click += new System.EventHandler(this.RP_S_9_Click);
            // 
            // BT_S_9
            // 
            this.BT_S_9.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_S_9.Appearance.Options.UseBackColor = true;
            this.BT_S_9.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_S_9.AppearanceHovered.Options.UseBackColor = true;
            this.BT_S_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_S_9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_S_9.ImageOptions.Image")));
            this.BT_S_9.Location = new System.Drawing.Point(128, 50);
            this.BT_S_9.Name = "BT_S_9";
            this.BT_S_9.Size = new System.Drawing.Size(39, 28);
            this.BT_S_9.TabIndex = 2;
            this.BT_S_9.Click += new System.EventHandler(this.BT_S_9_Click);
            // 
            // BT_T_9
            // 
            this.BT_T_9.Appearance.BackColor = System.Drawing.Color.White;
            this.BT_T_9.Appearance.Options.UseBackColor = true;
            this.BT_T_9.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.BT_T_9.AppearanceHovered.Options.UseBackColor = true;
            this.BT_T_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BT_T_9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BT_T_9.ImageOptions.Image")));
            this.BT_T_9.Location = new System.Drawing.Point(437, 50);
            this.BT_T_9.Name = "BT_T_9";
            this.BT_T_9.Size = new System.Drawing.Size(39, 28);
            this.BT_T_9.TabIndex = 5;
            this.BT_T_9.Click += new System.EventHandler(this.BT_T_9_Click);
            // 
            // TP_S_9
            // 
            this.TP_S_9.Appearance.BackColor = System.Drawing.Color.White;
            this.TP_S_9.Appearance.Options.UseBackColor = true;
            this.TP_S_9.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.TP_S_9.AppearanceHovered.Options.UseBackColor = true;
            this.TP_S_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TP_S_9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TP_S_9.ImageOptions.Image")));
            this.TP_S_9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.TP_S_9.Location = new System.Drawing.Point(83, 50);
            this.TP_S_9.Name = "TP_S_9";
            this.TP_S_9.Size = new System.Drawing.Size(39, 28);
            this.TP_S_9.TabIndex = 1;
            this.TP_S_9.Click += new System.EventHandler(this.TP_S_9_Click);
            // 
            // LUDisabled
            // 
            this.LUDisabled.EditValue = ((object)(resources.GetObject("LUDisabled.EditValue")));
            this.LUDisabled.Location = new System.Drawing.Point(577, 29);
            this.LUDisabled.Name = "LUDisabled";
            this.LUDisabled.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LUDisabled.Properties.Appearance.Options.UseBackColor = true;
            this.LUDisabled.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LUDisabled.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.LUDisabled.Size = new System.Drawing.Size(22, 22);
            this.LUDisabled.TabIndex = 83;
            this.LUDisabled.Visible = false;
            // 
            // Turn9
            // 
            this.Turn9.EditValue = ((object)(resources.GetObject("Turn9.EditValue")));
            this.Turn9.Location = new System.Drawing.Point(562, 54);
            this.Turn9.Name = "Turn9";
            this.Turn9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Turn9.Properties.Appearance.Options.UseBackColor = true;
            this.Turn9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Turn9.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Turn9.Size = new System.Drawing.Size(22, 22);
            this.Turn9.TabIndex = 82;
            // 
            // Start9
            // 
            this.Start9.EditValue = ((object)(resources.GetObject("Start9.EditValue")));
            this.Start9.Location = new System.Drawing.Point(8, 51);
            this.Start9.Name = "Start9";
            this.Start9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Start9.Properties.Appearance.Options.UseBackColor = true;
            this.Start9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Start9.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Start9.Size = new System.Drawing.Size(22, 22);
            this.Start9.TabIndex = 80;
            // 
            // labelTurn
            // 
            this.labelTurn.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurn.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelTurn.Appearance.Options.UseFont = true;
            this.labelTurn.Appearance.Options.UseForeColor = true;
            this.labelTurn.Location = new System.Drawing.Point(480, 29);
            this.labelTurn.Name = "labelTurn";
            this.labelTurn.Size = new System.Drawing.Size(69, 13);
            this.labelTurn.TabIndex = 79;
            this.labelTurn.Text = "TURN SIDE";
            // 
            // labelStart
            // 
            this.labelStart.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStart.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelStart.Appearance.Options.UseFont = true;
            this.labelStart.Appearance.Options.UseForeColor = true;
            this.labelStart.Location = new System.Drawing.Point(60, 29);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(76, 13);
            this.labelStart.TabIndex = 78;
            this.labelStart.Text = "START SIDE";
            // 
            // lane9
            // 
            this.lane9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane9.Appearance.ForeColor = System.Drawing.Color.White;
            this.lane9.Appearance.Options.UseFont = true;
            this.lane9.Appearance.Options.UseForeColor = true;
            this.lane9.Location = new System.Drawing.Point(36, 54);
            this.lane9.Name = "lane9";
            this.lane9.Size = new System.Drawing.Size(8, 16);
            this.lane9.TabIndex = 60;
            this.lane9.Text = "9";
            // 
            // picLane9
            // 
            this.picLane9.EditValue = ((object)(resources.GetObject("picLane9.EditValue")));
            this.picLane9.Location = new System.Drawing.Point(51, 49);
            this.picLane9.Name = "picLane9";
            this.picLane9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLane9.Properties.Appearance.Options.UseBackColor = true;
            this.picLane9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLane9.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLane9.Size = new System.Drawing.Size(505, 32);
            this.picLane9.TabIndex = 59;
            // 
            // lblTimeCrono
            // 
            this.lblTimeCrono.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTimeCrono.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeCrono.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTimeCrono.Appearance.Options.UseBackColor = true;
            this.lblTimeCrono.Appearance.Options.UseFont = true;
            this.lblTimeCrono.Appearance.Options.UseForeColor = true;
            this.lblTimeCrono.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblTimeCrono.Location = new System.Drawing.Point(277, 3);
            this.lblTimeCrono.Name = "lblTimeCrono";
            this.lblTimeCrono.Size = new System.Drawing.Size(394, 77);
            this.lblTimeCrono.TabIndex = 12;
            this.lblTimeCrono.Text = "00:00:00.00";
            // 
            // picDorrotra
            // 
            this.picDorrotra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDorrotra.EditValue = ((object)(resources.GetObject("picDorrotra.EditValue")));
            this.picDorrotra.Location = new System.Drawing.Point(8, 3);
            this.picDorrotra.Name = "picDorrotra";
            this.picDorrotra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picDorrotra.Properties.Appearance.Options.UseBackColor = true;
            this.picDorrotra.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picDorrotra.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picDorrotra.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picDorrotra.Size = new System.Drawing.Size(204, 77);
            this.picDorrotra.TabIndex = 81;
            this.picDorrotra.Click += new System.EventHandler(this.picDorrotra_Click);
            // 
            // frmTimingSimulator
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 646);
            this.ControlBox = false;
            this.Controls.Add(this.picDorrotra);
            this.Controls.Add(this.groupPool);
            this.Controls.Add(this.groupConnection);
            this.Controls.Add(this.lblTimeCrono);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimingSimulator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTimingSimulator";
            this.Load += new System.EventHandler(this.frmTimingSimulator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).EndInit();
            this.groupConnection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConnection)).EndInit();
            this.tabConnection.ResumeLayout(false);
            this.tabConnMain.ResumeLayout(false);
            this.tabConnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDisableTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPool)).EndInit();
            this.groupPool.ResumeLayout(false);
            this.groupPool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Turn9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLane9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDorrotra.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
