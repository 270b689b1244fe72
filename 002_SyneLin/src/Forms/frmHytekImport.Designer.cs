namespace SyneLin.Forms
{
    partial class frmHytekImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHytekImport));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.btnCountry = new DevExpress.XtraEditors.SimpleButton();
            this.timeMeet = new DevExpress.XtraEditors.TimeEdit();
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.picCountry = new DevExpress.XtraEditors.PictureEdit();
            this.dateMeet = new DevExpress.XtraEditors.DateEdit();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelTaltania = new DevExpress.XtraEditors.LabelControl();
            this.txtTaltaniaPath = new DevExpress.XtraEditors.TextEdit();
            this.btnTaltania = new DevExpress.XtraEditors.SimpleButton();
            this.labelHytek = new DevExpress.XtraEditors.LabelControl();
            this.labelMeetCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtHytekFile = new DevExpress.XtraEditors.TextEdit();
            this.txtMeetCity = new DevExpress.XtraEditors.TextEdit();
            this.btnHytek = new DevExpress.XtraEditors.SimpleButton();
            this.labelMeetCity = new DevExpress.XtraEditors.LabelControl();
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.groupPool = new DevExpress.XtraEditors.GroupControl();
            this.labelLastLane = new DevExpress.XtraEditors.LabelControl();
            this.labelFirstlane = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetLastLane = new DevExpress.XtraEditors.TextEdit();
            this.txtMeet1stLane = new DevExpress.XtraEditors.TextEdit();
            this.lblPoolType = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPool = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupPads = new DevExpress.XtraEditors.RadioGroup();
            this.lblChronoType = new DevExpress.XtraEditors.LabelControl();
            this.labelTouchpads = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupChrono = new DevExpress.XtraEditors.RadioGroup();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeMeet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMeet.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMeet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaltaniaPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHytekFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPool)).BeginInit();
            this.groupPool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChrono.Properties)).BeginInit();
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
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.Controls.Add(this.btnCountry);
            this.groupData.Controls.Add(this.timeMeet);
            this.groupData.Controls.Add(this.labelTime);
            this.groupData.Controls.Add(this.picCountry);
            this.groupData.Controls.Add(this.dateMeet);
            this.groupData.Controls.Add(this.textCountry);
            this.groupData.Controls.Add(this.labelDate);
            this.groupData.Controls.Add(this.labelTaltania);
            this.groupData.Controls.Add(this.txtTaltaniaPath);
            this.groupData.Controls.Add(this.btnTaltania);
            this.groupData.Controls.Add(this.labelHytek);
            this.groupData.Controls.Add(this.labelMeetCountry);
            this.groupData.Controls.Add(this.txtHytekFile);
            this.groupData.Controls.Add(this.txtMeetCity);
            this.groupData.Controls.Add(this.btnHytek);
            this.groupData.Controls.Add(this.labelMeetCity);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupData.Location = new System.Drawing.Point(12, 12);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(598, 144);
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
            this.btnCountry.Location = new System.Drawing.Point(519, 89);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(31, 18);
            this.btnCountry.TabIndex = 12;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // timeMeet
            // 
            this.timeMeet.EditValue = new System.DateTime(2020, 9, 17, 0, 0, 0, 0);
            this.timeMeet.Location = new System.Drawing.Point(397, 114);
            this.timeMeet.Name = "timeMeet";
            this.timeMeet.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeMeet.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timeMeet.Properties.Appearance.Options.UseBackColor = true;
            this.timeMeet.Properties.Appearance.Options.UseForeColor = true;
            this.timeMeet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeMeet.Size = new System.Drawing.Size(100, 20);
            this.timeMeet.TabIndex = 14;
            // 
            // labelTime
            // 
            this.labelTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Appearance.Options.UseFont = true;
            this.labelTime.Location = new System.Drawing.Point(335, 116);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(59, 14);
            this.labelTime.TabIndex = 22;
            this.labelTime.Text = "Start time:";
            // 
            // picCountry
            // 
            this.picCountry.EditValue = resources.GetObject("picCountry.EditValue");
            this.picCountry.Location = new System.Drawing.Point(555, 83);
            this.picCountry.Name = "picCountry";
            this.picCountry.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCountry.Properties.Appearance.Options.UseBackColor = true;
            this.picCountry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCountry.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCountry.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCountry.Size = new System.Drawing.Size(32, 32);
            this.picCountry.TabIndex = 112;
            this.picCountry.Visible = false;
            // 
            // dateMeet
            // 
            this.dateMeet.EditValue = null;
            this.dateMeet.Location = new System.Drawing.Point(150, 113);
            this.dateMeet.Name = "dateMeet";
            this.dateMeet.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateMeet.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dateMeet.Properties.Appearance.Options.UseBackColor = true;
            this.dateMeet.Properties.Appearance.Options.UseForeColor = true;
            this.dateMeet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMeet.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMeet.Size = new System.Drawing.Size(124, 20);
            this.dateMeet.TabIndex = 13;
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(397, 87);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCountry.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.Appearance.Options.UseBackColor = true;
            this.textCountry.Properties.Appearance.Options.UseFont = true;
            this.textCountry.Properties.Appearance.Options.UseForeColor = true;
            this.textCountry.Size = new System.Drawing.Size(121, 20);
            this.textCountry.TabIndex = 11;
            this.textCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textCountry_KeyUp);
            // 
            // labelDate
            // 
            this.labelDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDate.Appearance.Options.UseFont = true;
            this.labelDate.Location = new System.Drawing.Point(5, 115);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(60, 14);
            this.labelDate.TabIndex = 20;
            this.labelDate.Text = "Start date:";
            // 
            // labelTaltania
            // 
            this.labelTaltania.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTaltania.Appearance.Options.UseFont = true;
            this.labelTaltania.Location = new System.Drawing.Point(4, 62);
            this.labelTaltania.Name = "labelTaltania";
            this.labelTaltania.Size = new System.Drawing.Size(109, 14);
            this.labelTaltania.TabIndex = 13;
            this.labelTaltania.Text = "Fichero competición";
            // 
            // txtTaltaniaPath
            // 
            this.txtTaltaniaPath.Location = new System.Drawing.Point(150, 60);
            this.txtTaltaniaPath.Name = "txtTaltaniaPath";
            this.txtTaltaniaPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaltaniaPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaltaniaPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseFont = true;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtTaltaniaPath.Size = new System.Drawing.Size(330, 20);
            this.txtTaltaniaPath.TabIndex = 8;
            // 
            // btnTaltania
            // 
            this.btnTaltania.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTaltania.Appearance.Options.UseBackColor = true;
            this.btnTaltania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTaltania.Location = new System.Drawing.Point(485, 58);
            this.btnTaltania.Name = "btnTaltania";
            this.btnTaltania.Size = new System.Drawing.Size(79, 22);
            this.btnTaltania.TabIndex = 9;
            this.btnTaltania.Text = "Browse";
            this.btnTaltania.Click += new System.EventHandler(this.btnTaltania_Click);
            // 
            // labelHytek
            // 
            this.labelHytek.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHytek.Appearance.Options.UseFont = true;
            this.labelHytek.Location = new System.Drawing.Point(4, 34);
            this.labelHytek.Name = "labelHytek";
            this.labelHytek.Size = new System.Drawing.Size(109, 14);
            this.labelHytek.TabIndex = 3;
            this.labelHytek.Text = "Fichero competición";
            // 
            // labelMeetCountry
            // 
            this.labelMeetCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCountry.Appearance.Options.UseFont = true;
            this.labelMeetCountry.Location = new System.Drawing.Point(335, 90);
            this.labelMeetCountry.Name = "labelMeetCountry";
            this.labelMeetCountry.Size = new System.Drawing.Size(43, 14);
            this.labelMeetCountry.TabIndex = 11;
            this.labelMeetCountry.Text = "Country";
            // 
            // txtHytekFile
            // 
            this.txtHytekFile.Location = new System.Drawing.Point(150, 32);
            this.txtHytekFile.Name = "txtHytekFile";
            this.txtHytekFile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHytekFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHytekFile.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHytekFile.Properties.Appearance.Options.UseBackColor = true;
            this.txtHytekFile.Properties.Appearance.Options.UseFont = true;
            this.txtHytekFile.Properties.Appearance.Options.UseForeColor = true;
            this.txtHytekFile.Size = new System.Drawing.Size(330, 20);
            this.txtHytekFile.TabIndex = 2;
            // 
            // txtMeetCity
            // 
            this.txtMeetCity.Location = new System.Drawing.Point(150, 86);
            this.txtMeetCity.Name = "txtMeetCity";
            this.txtMeetCity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetCity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetCity.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetCity.Properties.Appearance.Options.UseFont = true;
            this.txtMeetCity.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetCity.Size = new System.Drawing.Size(179, 20);
            this.txtMeetCity.TabIndex = 10;
            // 
            // btnHytek
            // 
            this.btnHytek.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnHytek.Appearance.Options.UseBackColor = true;
            this.btnHytek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnHytek.Location = new System.Drawing.Point(485, 32);
            this.btnHytek.Name = "btnHytek";
            this.btnHytek.Size = new System.Drawing.Size(79, 22);
            this.btnHytek.TabIndex = 3;
            this.btnHytek.Text = "Browse";
            this.btnHytek.Click += new System.EventHandler(this.btnMeetPath_Click);
            // 
            // labelMeetCity
            // 
            this.labelMeetCity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCity.Appearance.Options.UseFont = true;
            this.labelMeetCity.Location = new System.Drawing.Point(4, 88);
            this.labelMeetCity.Name = "labelMeetCity";
            this.labelMeetCity.Size = new System.Drawing.Size(36, 14);
            this.labelMeetCity.TabIndex = 9;
            this.labelMeetCity.Text = "Ciudad";
            // 
            // groupPool
            // 
            this.groupPool.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPool.AppearanceCaption.Options.UseFont = true;
            this.groupPool.Controls.Add(this.labelLastLane);
            this.groupPool.Controls.Add(this.labelFirstlane);
            this.groupPool.Controls.Add(this.txtMeetLastLane);
            this.groupPool.Controls.Add(this.txtMeet1stLane);
            this.groupPool.Controls.Add(this.radioGroupPads);
            this.groupPool.Controls.Add(this.lblChronoType);
            this.groupPool.Controls.Add(this.labelTouchpads);
            this.groupPool.Controls.Add(this.radioGroupChrono);
            this.groupPool.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupPool.Location = new System.Drawing.Point(12, 165);
            this.groupPool.Name = "groupPool";
            this.groupPool.Size = new System.Drawing.Size(598, 109);
            this.groupPool.TabIndex = 66;
            this.groupPool.Text = "Asistente creación competición - Datos técnicos";
            this.groupPool.Paint += new System.Windows.Forms.PaintEventHandler(this.groupPool_Paint);
            // 
            // labelLastLane
            // 
            this.labelLastLane.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastLane.Appearance.Options.UseFont = true;
            this.labelLastLane.Location = new System.Drawing.Point(441, 37);
            this.labelLastLane.Name = "labelLastLane";
            this.labelLastLane.Size = new System.Drawing.Size(77, 14);
            this.labelLastLane.TabIndex = 39;
            this.labelLastLane.Text = "Nº última calle";
            // 
            // labelFirstlane
            // 
            this.labelFirstlane.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFirstlane.Appearance.Options.UseFont = true;
            this.labelFirstlane.Location = new System.Drawing.Point(314, 37);
            this.labelFirstlane.Name = "labelFirstlane";
            this.labelFirstlane.Size = new System.Drawing.Size(48, 14);
            this.labelFirstlane.TabIndex = 38;
            this.labelFirstlane.Text = "First lane";
            // 
            // txtMeetLastLane
            // 
            this.txtMeetLastLane.Location = new System.Drawing.Point(563, 34);
            this.txtMeetLastLane.Name = "txtMeetLastLane";
            this.txtMeetLastLane.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetLastLane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetLastLane.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetLastLane.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetLastLane.Properties.Appearance.Options.UseFont = true;
            this.txtMeetLastLane.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetLastLane.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeetLastLane.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeetLastLane.Size = new System.Drawing.Size(26, 20);
            this.txtMeetLastLane.TabIndex = 19;
            this.txtMeetLastLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeetLastLane_KeyPress);
            // 
            // txtMeet1stLane
            // 
            this.txtMeet1stLane.Location = new System.Drawing.Point(396, 34);
            this.txtMeet1stLane.Name = "txtMeet1stLane";
            this.txtMeet1stLane.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeet1stLane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeet1stLane.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeet1stLane.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeet1stLane.Properties.Appearance.Options.UseFont = true;
            this.txtMeet1stLane.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeet1stLane.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeet1stLane.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeet1stLane.Size = new System.Drawing.Size(26, 20);
            this.txtMeet1stLane.TabIndex = 18;
            this.txtMeet1stLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeet1stLane_KeyPress);
            // 
            // lblPoolType
            // 
            this.lblPoolType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoolType.Appearance.Options.UseFont = true;
            this.lblPoolType.Location = new System.Drawing.Point(15, 296);
            this.lblPoolType.Name = "lblPoolType";
            this.lblPoolType.Size = new System.Drawing.Size(81, 14);
            this.lblPoolType.TabIndex = 12;
            this.lblPoolType.Text = "Tipo de piscina";
            this.lblPoolType.Visible = false;
            // 
            // radioGroupPool
            // 
            this.radioGroupPool.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupPool.Location = new System.Drawing.Point(108, 287);
            this.radioGroupPool.Name = "radioGroupPool";
            this.radioGroupPool.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupPool.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupPool.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPool.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPool.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupPool.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("25m", "25m"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("25y", "25y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("50m", "50m")});
            this.radioGroupPool.Size = new System.Drawing.Size(212, 32);
            this.radioGroupPool.TabIndex = 15;
            this.radioGroupPool.Visible = false;
            // 
            // radioGroupPads
            // 
            this.radioGroupPads.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupPads.Location = new System.Drawing.Point(95, 68);
            this.radioGroupPads.Name = "radioGroupPads";
            this.radioGroupPads.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupPads.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupPads.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPads.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPads.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupPads.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ONE_SIDE", "Sólo un lado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TWO_SIDES", "Ambos lados")});
            this.radioGroupPads.Size = new System.Drawing.Size(213, 32);
            this.radioGroupPads.TabIndex = 17;
            // 
            // lblChronoType
            // 
            this.lblChronoType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChronoType.Appearance.Options.UseFont = true;
            this.lblChronoType.Location = new System.Drawing.Point(4, 38);
            this.lblChronoType.Name = "lblChronoType";
            this.lblChronoType.Size = new System.Drawing.Size(74, 14);
            this.lblChronoType.TabIndex = 28;
            this.lblChronoType.Text = "Cronometraje";
            // 
            // labelTouchpads
            // 
            this.labelTouchpads.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTouchpads.Appearance.Options.UseFont = true;
            this.labelTouchpads.Location = new System.Drawing.Point(3, 77);
            this.labelTouchpads.Name = "labelTouchpads";
            this.labelTouchpads.Size = new System.Drawing.Size(87, 14);
            this.labelTouchpads.TabIndex = 35;
            this.labelTouchpads.Text = "Placas de toque";
            // 
            // radioGroupChrono
            // 
            this.radioGroupChrono.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupChrono.Location = new System.Drawing.Point(95, 29);
            this.radioGroupChrono.Name = "radioGroupChrono";
            this.radioGroupChrono.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupChrono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupChrono.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupChrono.Properties.Appearance.Options.UseFont = true;
            this.radioGroupChrono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupChrono.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Electrónico"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Manual")});
            this.radioGroupChrono.Size = new System.Drawing.Size(213, 33);
            this.radioGroupChrono.TabIndex = 16;
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExit.Location = new System.Drawing.Point(482, 283);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 30);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnImport
            // 
            this.btnImport.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnImport.Appearance.Options.UseBackColor = true;
            this.btnImport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnImport.Location = new System.Drawing.Point(342, 283);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(121, 30);
            this.btnImport.TabIndex = 21;
            this.btnImport.Tag = "";
            this.btnImport.Text = "Start Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.Location = new System.Drawing.Point(8, 283);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(121, 30);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "Open imported meet";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmHytekImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 323);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupPool);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblPoolType);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.radioGroupPool);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHytekImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taltania Meet Manager";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeMeet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMeet.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMeet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaltaniaPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHytekFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPool)).EndInit();
            this.groupPool.ResumeLayout(false);
            this.groupPool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChrono.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.XtraOpenFileDialog openMeetDialog;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.LabelControl labelHytek;
        private DevExpress.XtraEditors.LabelControl labelMeetCountry;
        private DevExpress.XtraEditors.TextEdit txtHytekFile;
        private DevExpress.XtraEditors.TextEdit txtMeetCity;
        private DevExpress.XtraEditors.SimpleButton btnHytek;
        private DevExpress.XtraEditors.LabelControl labelMeetCity;
        private DevExpress.XtraEditors.LabelControl labelTaltania;
        private DevExpress.XtraEditors.TextEdit txtTaltaniaPath;
        private DevExpress.XtraEditors.SimpleButton btnTaltania;
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;
        private DevExpress.XtraEditors.GroupControl groupPool;
        private DevExpress.XtraEditors.LabelControl lblPoolType;
        private DevExpress.XtraEditors.RadioGroup radioGroupPool;
        private DevExpress.XtraEditors.RadioGroup radioGroupPads;
        private DevExpress.XtraEditors.LabelControl lblChronoType;
        private DevExpress.XtraEditors.LabelControl labelTouchpads;
        private DevExpress.XtraEditors.RadioGroup radioGroupChrono;
        private DevExpress.XtraEditors.LabelControl labelLastLane;
        private DevExpress.XtraEditors.LabelControl labelFirstlane;
        private DevExpress.XtraEditors.TextEdit txtMeetLastLane;
        private DevExpress.XtraEditors.TextEdit txtMeet1stLane;
        private DevExpress.XtraEditors.LabelControl labelTime;
        private DevExpress.XtraEditors.DateEdit dateMeet;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.TimeEdit timeMeet;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCountry;
        private DevExpress.XtraEditors.PictureEdit picCountry;
        private DevExpress.XtraEditors.TextEdit textCountry;
    }
}
