namespace SyneLin.Forms
{
    partial class frmSplashImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplashImport));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.btnCountry = new DevExpress.XtraEditors.SimpleButton();
            this.picCountry = new DevExpress.XtraEditors.PictureEdit();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.labelTaltania = new DevExpress.XtraEditors.LabelControl();
            this.txtTaltaniaPath = new DevExpress.XtraEditors.TextEdit();
            this.btnTaltania = new DevExpress.XtraEditors.SimpleButton();
            this.labelMeetName = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetName = new DevExpress.XtraEditors.TextEdit();
            this.labelMeetPath = new DevExpress.XtraEditors.LabelControl();
            this.labelMeetCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetPath = new DevExpress.XtraEditors.TextEdit();
            this.txtMeetCity = new DevExpress.XtraEditors.TextEdit();
            this.btnMeetPath = new DevExpress.XtraEditors.SimpleButton();
            this.labelMeetCity = new DevExpress.XtraEditors.LabelControl();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupSplash = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEvents = new DevExpress.XtraEditors.CheckEdit();
            this.checkTeamsSwimmers = new DevExpress.XtraEditors.CheckEdit();
            this.checkHeats = new DevExpress.XtraEditors.CheckEdit();
            this.checkResults = new DevExpress.XtraEditors.CheckEdit();
            this.checkEntries = new DevExpress.XtraEditors.CheckEdit();
            this.checkAll = new DevExpress.XtraEditors.CheckEdit();
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaltaniaPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSplash)).BeginInit();
            this.groupSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTeamsSwimmers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).BeginInit();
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
            this.imageTree.Images.SetKeyName(7, "chartsshowlegend_32x32.png");
            this.imageTree.Images.SetKeyName(8, "apply_32x32.png");
            this.imageTree.Images.SetKeyName(9, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(10, "question_32x32.png");
            this.imageTree.Images.SetKeyName(11, "man-user.png");
            this.imageTree.Images.SetKeyName(12, "woman.png");
            this.imageTree.Images.SetKeyName(13, "award.png");
            this.imageTree.Images.SetKeyName(14, "gold-medal.png");
            this.imageTree.Images.SetKeyName(15, "stopwatch.png");
            this.imageTree.Images.SetKeyName(16, "copy_32x32.png");
            this.imageTree.Images.SetKeyName(17, "additem_32x32.png");
            this.imageTree.Images.SetKeyName(18, "movepivottable_32x32.png");
            this.imageTree.Images.SetKeyName(19, "converttorange_32x32.png");
            this.imageTree.Images.SetKeyName(20, "download_32x32.png");
            this.imageTree.Images.SetKeyName(21, "new_32x32.png");
            this.imageTree.Images.SetKeyName(22, "gettingstarted_32x32.png");
            this.imageTree.Images.SetKeyName(23, "warning_32x32.png");
            this.imageTree.Images.SetKeyName(24, "shield.png");
            this.imageTree.Images.SetKeyName(25, "convert_32x32.png");
            this.imageTree.Images.SetKeyName(26, "exclamation-mark.png");
            this.imageTree.Images.SetKeyName(27, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(28, "couple.png");
            this.imageTree.Images.SetKeyName(29, "moveup_32x32.png");
            this.imageTree.Images.SetKeyName(30, "movedown_32x32.png");
            this.imageTree.Images.SetKeyName(31, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(32, "save_32x32.png");
            this.imageTree.Images.SetKeyName(33, "stopwatch (1).png");
            this.imageTree.Images.SetKeyName(34, "editcontact_32x32.png");
            this.imageTree.Images.SetKeyName(35, "best.png");
            this.imageTree.Images.SetKeyName(36, "second.png");
            this.imageTree.Images.SetKeyName(37, "third.png");
            this.imageTree.Images.SetKeyName(38, "icons8-q-32.png");
            this.imageTree.Images.SetKeyName(39, "help-web-button.png");
            this.imageTree.Images.SetKeyName(40, "ban.png");
            this.imageTree.Images.SetKeyName(41, "icons8-r-32.png");
            this.imageTree.Images.SetKeyName(42, "icon-dorrotra-meet-manager.png");
            this.imageTree.Images.SetKeyName(43, "relotje_sorra-groc.png");
            this.imageTree.Images.SetKeyName(44, "16x16_time yellow.png");
            this.imageTree.Images.SetKeyName(45, "16x16_time green.png");
            this.imageTree.Images.SetKeyName(46, "16x16_time blue.png");
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(215, 11, 82);
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.Location = new System.Drawing.Point(14, 370);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(121, 30);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Open imported meet";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.Controls.Add(this.btnCountry);
            this.groupData.Controls.Add(this.picCountry);
            this.groupData.Controls.Add(this.textCountry);
            this.groupData.Controls.Add(this.labelTaltania);
            this.groupData.Controls.Add(this.txtTaltaniaPath);
            this.groupData.Controls.Add(this.btnTaltania);
            this.groupData.Controls.Add(this.labelMeetName);
            this.groupData.Controls.Add(this.txtMeetName);
            this.groupData.Controls.Add(this.labelMeetPath);
            this.groupData.Controls.Add(this.labelMeetCountry);
            this.groupData.Controls.Add(this.txtMeetPath);
            this.groupData.Controls.Add(this.txtMeetCity);
            this.groupData.Controls.Add(this.btnMeetPath);
            this.groupData.Controls.Add(this.labelMeetCity);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupData.Location = new System.Drawing.Point(12, 12);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(545, 152);
            this.groupData.TabIndex = 60;
            this.groupData.Text = "Asistente creación competición - Datos básicos competición";
            this.groupData.Paint += new System.Windows.Forms.PaintEventHandler(this.groupData_Paint);
            // 
            // btnCountry
            // 
            this.btnCountry.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCountry.Appearance.Options.UseBorderColor = true;
            this.btnCountry.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCountry.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCountry.ImageOptions.Image")));
            this.btnCountry.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCountry.Location = new System.Drawing.Point(453, 125);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(31, 18);
            this.btnCountry.TabIndex = 8;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // picCountry
            // 
            this.picCountry.EditValue = resources.GetObject("picCountry.EditValue");
            this.picCountry.Location = new System.Drawing.Point(499, 120);
            this.picCountry.Name = "picCountry";
            this.picCountry.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCountry.Properties.Appearance.Options.UseBackColor = true;
            this.picCountry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCountry.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCountry.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCountry.Size = new System.Drawing.Size(32, 32);
            this.picCountry.TabIndex = 109;
            this.picCountry.Visible = false;
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(331, 123);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCountry.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.Appearance.Options.UseBackColor = true;
            this.textCountry.Properties.Appearance.Options.UseFont = true;
            this.textCountry.Properties.Appearance.Options.UseForeColor = true;
            this.textCountry.Size = new System.Drawing.Size(121, 20);
            this.textCountry.TabIndex = 7;
            this.textCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textCountry_KeyUp);
            // 
            // labelTaltania
            // 
            this.labelTaltania.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTaltania.Appearance.Options.UseFont = true;
            this.labelTaltania.Location = new System.Drawing.Point(10, 99);
            this.labelTaltania.Name = "labelTaltania";
            this.labelTaltania.Size = new System.Drawing.Size(109, 14);
            this.labelTaltania.TabIndex = 13;
            this.labelTaltania.Text = "Fichero competición";
            // 
            // txtTaltaniaPath
            // 
            this.txtTaltaniaPath.EditValue = "";
            this.txtTaltaniaPath.Location = new System.Drawing.Point(154, 96);
            this.txtTaltaniaPath.Name = "txtTaltaniaPath";
            this.txtTaltaniaPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaltaniaPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaltaniaPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseFont = true;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtTaltaniaPath.Size = new System.Drawing.Size(298, 20);
            this.txtTaltaniaPath.TabIndex = 4;
            // 
            // btnTaltania
            // 
            this.btnTaltania.Appearance.BackColor = System.Drawing.Color.FromArgb(215, 11, 82);
            this.btnTaltania.Appearance.Options.UseBackColor = true;
            this.btnTaltania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTaltania.Location = new System.Drawing.Point(455, 96);
            this.btnTaltania.Name = "btnTaltania";
            this.btnTaltania.Size = new System.Drawing.Size(79, 22);
            this.btnTaltania.TabIndex = 5;
            this.btnTaltania.Text = "Browse";
            this.btnTaltania.Click += new System.EventHandler(this.btnTaltania_Click);
            // 
            // labelMeetName
            // 
            this.labelMeetName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetName.Appearance.Options.UseFont = true;
            this.labelMeetName.Location = new System.Drawing.Point(10, 46);
            this.labelMeetName.Name = "labelMeetName";
            this.labelMeetName.Size = new System.Drawing.Size(113, 14);
            this.labelMeetName.TabIndex = 0;
            this.labelMeetName.Text = "Nombre competición";
            // 
            // txtMeetName
            // 
            this.txtMeetName.Location = new System.Drawing.Point(154, 43);
            this.txtMeetName.Name = "txtMeetName";
            this.txtMeetName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetName.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetName.Properties.Appearance.Options.UseFont = true;
            this.txtMeetName.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetName.Size = new System.Drawing.Size(383, 20);
            this.txtMeetName.TabIndex = 1;
            // 
            // labelMeetPath
            // 
            this.labelMeetPath.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetPath.Appearance.Options.UseFont = true;
            this.labelMeetPath.Location = new System.Drawing.Point(10, 74);
            this.labelMeetPath.Name = "labelMeetPath";
            this.labelMeetPath.Size = new System.Drawing.Size(109, 14);
            this.labelMeetPath.TabIndex = 3;
            this.labelMeetPath.Text = "Fichero competición";
            // 
            // labelMeetCountry
            // 
            this.labelMeetCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCountry.Appearance.Options.UseFont = true;
            this.labelMeetCountry.Location = new System.Drawing.Point(283, 125);
            this.labelMeetCountry.Name = "labelMeetCountry";
            this.labelMeetCountry.Size = new System.Drawing.Size(43, 14);
            this.labelMeetCountry.TabIndex = 11;
            this.labelMeetCountry.Text = "Country";
            // 
            // txtMeetPath
            // 
            this.txtMeetPath.Location = new System.Drawing.Point(154, 71);
            this.txtMeetPath.Name = "txtMeetPath";
            this.txtMeetPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetPath.Properties.Appearance.Options.UseFont = true;
            this.txtMeetPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetPath.Size = new System.Drawing.Size(298, 20);
            this.txtMeetPath.TabIndex = 2;
            // 
            // txtMeetCity
            // 
            this.txtMeetCity.Location = new System.Drawing.Point(154, 122);
            this.txtMeetCity.Name = "txtMeetCity";
            this.txtMeetCity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetCity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetCity.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetCity.Properties.Appearance.Options.UseFont = true;
            this.txtMeetCity.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetCity.Size = new System.Drawing.Size(123, 20);
            this.txtMeetCity.TabIndex = 6;
            // 
            // btnMeetPath
            // 
            this.btnMeetPath.Appearance.BackColor = System.Drawing.Color.FromArgb(215, 11, 82);
            this.btnMeetPath.Appearance.Options.UseBackColor = true;
            this.btnMeetPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetPath.Location = new System.Drawing.Point(455, 71);
            this.btnMeetPath.Name = "btnMeetPath";
            this.btnMeetPath.Size = new System.Drawing.Size(79, 22);
            this.btnMeetPath.TabIndex = 3;
            this.btnMeetPath.Text = "Browse";
            this.btnMeetPath.Click += new System.EventHandler(this.btnMeetPath_Click);
            // 
            // labelMeetCity
            // 
            this.labelMeetCity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCity.Appearance.Options.UseFont = true;
            this.labelMeetCity.Location = new System.Drawing.Point(10, 125);
            this.labelMeetCity.Name = "labelMeetCity";
            this.labelMeetCity.Size = new System.Drawing.Size(36, 14);
            this.labelMeetCity.TabIndex = 9;
            this.labelMeetCity.Text = "Ciudad";
            // 
            // btnImport
            // 
            this.btnImport.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnImport.Appearance.Options.UseBackColor = true;
            this.btnImport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnImport.Location = new System.Drawing.Point(309, 370);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(121, 30);
            this.btnImport.TabIndex = 16;
            this.btnImport.Tag = "";
            this.btnImport.Text = "Start Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExit.Location = new System.Drawing.Point(436, 370);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 30);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupSplash
            // 
            this.groupSplash.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSplash.AppearanceCaption.Options.UseFont = true;
            this.groupSplash.Controls.Add(this.panelControl1);
            this.groupSplash.Controls.Add(this.checkAll);
            this.groupSplash.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupSplash.Location = new System.Drawing.Point(12, 169);
            this.groupSplash.Name = "groupSplash";
            this.groupSplash.Size = new System.Drawing.Size(540, 195);
            this.groupSplash.TabIndex = 64;
            this.groupSplash.Text = "Import Process Status";
            this.groupSplash.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSplash_Paint);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl1.Controls.Add(this.checkEvents);
            this.panelControl1.Controls.Add(this.checkTeamsSwimmers);
            this.panelControl1.Controls.Add(this.checkHeats);
            this.panelControl1.Controls.Add(this.checkResults);
            this.panelControl1.Controls.Add(this.checkEntries);
            this.panelControl1.Location = new System.Drawing.Point(5, 67);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(532, 111);
            this.panelControl1.TabIndex = 88;
            // 
            // checkEvents
            // 
            this.checkEvents.EditValue = true;
            this.checkEvents.Enabled = false;
            this.checkEvents.Location = new System.Drawing.Point(5, 6);
            this.checkEvents.Name = "checkEvents";
            this.checkEvents.Properties.Caption = "Import meet structure (sessions and events)";
            this.checkEvents.Size = new System.Drawing.Size(267, 26);
            this.checkEvents.TabIndex = 10;
            // 
            // checkTeamsSwimmers
            // 
            this.checkTeamsSwimmers.Location = new System.Drawing.Point(5, 70);
            this.checkTeamsSwimmers.Name = "checkTeamsSwimmers";
            this.checkTeamsSwimmers.Properties.Caption = "Import teams and swimmers";
            this.checkTeamsSwimmers.Size = new System.Drawing.Size(241, 26);
            this.checkTeamsSwimmers.TabIndex = 12;
            this.checkTeamsSwimmers.CheckedChanged += new System.EventHandler(this.checkTeamsSwimmers_CheckedChanged);
            // 
            // checkHeats
            // 
            this.checkHeats.Location = new System.Drawing.Point(269, 6);
            this.checkHeats.Name = "checkHeats";
            this.checkHeats.Properties.Caption = "Import Start Lists (heats)";
            this.checkHeats.Size = new System.Drawing.Size(241, 26);
            this.checkHeats.TabIndex = 13;
            this.checkHeats.CheckedChanged += new System.EventHandler(this.checkHeats_CheckedChanged);
            // 
            // checkResults
            // 
            this.checkResults.Location = new System.Drawing.Point(269, 38);
            this.checkResults.Name = "checkResults";
            this.checkResults.Properties.Caption = "Import results (individual events and relays)";
            this.checkResults.Size = new System.Drawing.Size(258, 26);
            this.checkResults.TabIndex = 14;
            this.checkResults.CheckedChanged += new System.EventHandler(this.checkResults_CheckedChanged);
            // 
            // checkEntries
            // 
            this.checkEntries.Location = new System.Drawing.Point(5, 38);
            this.checkEntries.Name = "checkEntries";
            this.checkEntries.Properties.Caption = "Import entries (individual events and relays)";
            this.checkEntries.Size = new System.Drawing.Size(267, 26);
            this.checkEntries.TabIndex = 11;
            this.checkEntries.CheckedChanged += new System.EventHandler(this.checkEntries_CheckedChanged);
            // 
            // checkAll
            // 
            this.checkAll.Location = new System.Drawing.Point(10, 35);
            this.checkAll.Name = "checkAll";
            this.checkAll.Properties.Caption = "Import all from Splash Meet Manager";
            this.checkAll.Size = new System.Drawing.Size(241, 26);
            this.checkAll.TabIndex = 9;
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // frmSplashImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 407);
            this.Controls.Add(this.groupSplash);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSplashImport.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplashImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taltania Meet Manager";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaltaniaPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSplash)).EndInit();
            this.groupSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTeamsSwimmers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.XtraOpenFileDialog openMeetDialog;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.LabelControl labelMeetName;
        private DevExpress.XtraEditors.TextEdit txtMeetName;
        private DevExpress.XtraEditors.LabelControl labelMeetPath;
        private DevExpress.XtraEditors.LabelControl labelMeetCountry;
        private DevExpress.XtraEditors.TextEdit txtMeetPath;
        private DevExpress.XtraEditors.TextEdit txtMeetCity;
        private DevExpress.XtraEditors.SimpleButton btnMeetPath;
        private DevExpress.XtraEditors.LabelControl labelMeetCity;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.GroupControl groupSplash;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEvents;
        private DevExpress.XtraEditors.CheckEdit checkTeamsSwimmers;
        private DevExpress.XtraEditors.CheckEdit checkHeats;
        private DevExpress.XtraEditors.CheckEdit checkResults;
        private DevExpress.XtraEditors.CheckEdit checkEntries;
        private DevExpress.XtraEditors.CheckEdit checkAll;
        private DevExpress.XtraEditors.LabelControl labelTaltania;
        private DevExpress.XtraEditors.TextEdit txtTaltaniaPath;
        private DevExpress.XtraEditors.SimpleButton btnTaltania;
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;
        private DevExpress.XtraEditors.SimpleButton btnCountry;
        private DevExpress.XtraEditors.PictureEdit picCountry;
        private DevExpress.XtraEditors.TextEdit textCountry;
    }
}
