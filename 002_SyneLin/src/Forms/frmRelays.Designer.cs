namespace SyneLin.Forms
{
    partial class frmRelays
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelays));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.labelEntryPlace = new DevExpress.XtraEditors.LabelControl();
            this.labelEntryDate = new DevExpress.XtraEditors.LabelControl();
            this.txtPlace = new DevExpress.XtraEditors.TextEdit();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.txtEntryTime = new DevExpress.XtraEditors.TextEdit();
            this.comboEvents = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPool = new DevExpress.XtraEditors.LabelControl();
            this.labelTiming = new DevExpress.XtraEditors.LabelControl();
            this.labelRelayName = new DevExpress.XtraEditors.LabelControl();
            this.txtRelayName = new DevExpress.XtraEditors.TextEdit();
            this.labelEntryTime = new DevExpress.XtraEditors.LabelControl();
            this.labelEvent = new DevExpress.XtraEditors.LabelControl();
            this.pictureSwimmer = new System.Windows.Forms.PictureBox();
            this.groupMembers = new DevExpress.XtraEditors.GroupControl();
            this.btnDOWN = new DevExpress.XtraEditors.SimpleButton();
            this.btnUP = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelRelaylist = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmers = new DevExpress.XtraEditors.LabelControl();
            this.listSwimmersRelay = new DevExpress.XtraEditors.ImageListBoxControl();
            this.listSwimmersClub = new DevExpress.XtraEditors.ImageListBoxControl();
            this.checkRelays = new DevExpress.XtraEditors.CheckEdit();
            this.txtHiddenPicName = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupClubName = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupPool = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupChrono = new DevExpress.XtraEditors.RadioGroup();
            this.btnPictureSwimmer = new DevExpress.XtraEditors.SimpleButton();
            this.openPhotoSwimmer = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSwimmersRelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSwimmersClub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenPicName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupClubName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPool.Properties)).BeginInit();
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
            // 
            // labelEntryPlace
            // 
            this.labelEntryPlace.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelEntryPlace.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryPlace.Appearance.Options.UseFont = true;
            this.labelEntryPlace.Location = new System.Drawing.Point(20, 231);
            this.labelEntryPlace.Name = "labelEntryPlace";
            this.labelEntryPlace.Size = new System.Drawing.Size(61, 14);
            this.labelEntryPlace.TabIndex = 48;
            this.labelEntryPlace.Text = "Entry Place";
            // 
            // labelEntryDate
            // 
            this.labelEntryDate.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelEntryDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryDate.Appearance.Options.UseFont = true;
            this.labelEntryDate.Location = new System.Drawing.Point(21, 206);
            this.labelEntryDate.Name = "labelEntryDate";
            this.labelEntryDate.Size = new System.Drawing.Size(59, 14);
            this.labelEntryDate.TabIndex = 47;
            this.labelEntryDate.Text = "Entry Date";
            // 
            // txtPlace
            // 
            this.txtPlace.Location = new System.Drawing.Point(174, 231);
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPlace.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlace.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPlace.Properties.Appearance.Options.UseBackColor = true;
            this.txtPlace.Properties.Appearance.Options.UseFont = true;
            this.txtPlace.Properties.Appearance.Options.UseForeColor = true;
            this.txtPlace.Size = new System.Drawing.Size(210, 20);
            this.txtPlace.TabIndex = 7;
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(174, 205);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtDate.Properties.Appearance.Options.UseFont = true;
            this.txtDate.Properties.Appearance.Options.UseForeColor = true;
            this.txtDate.Size = new System.Drawing.Size(92, 20);
            this.txtDate.TabIndex = 6;
            this.txtDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDate_KeyPress);
            this.txtDate.Validated += new System.EventHandler(this.txtDate_Validated);
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Location = new System.Drawing.Point(174, 100);
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEntryTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntryTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEntryTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtEntryTime.Properties.Appearance.Options.UseFont = true;
            this.txtEntryTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtEntryTime.Size = new System.Drawing.Size(92, 20);
            this.txtEntryTime.TabIndex = 3;
            this.txtEntryTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryTime_KeyPress);
            this.txtEntryTime.Validated += new System.EventHandler(this.txtEntryTime_Validated);
            // 
            // comboEvents
            // 
            this.comboEvents.Location = new System.Drawing.Point(174, 45);
            this.comboEvents.Name = "comboEvents";
            this.comboEvents.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboEvents.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboEvents.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboEvents.Properties.Appearance.Options.UseBackColor = true;
            this.comboEvents.Properties.Appearance.Options.UseFont = true;
            this.comboEvents.Properties.Appearance.Options.UseForeColor = true;
            this.comboEvents.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEvents.Size = new System.Drawing.Size(292, 20);
            this.comboEvents.TabIndex = 1;
            this.comboEvents.Validated += new System.EventHandler(this.comboEvents_Validated);
            // 
            // labelPool
            // 
            this.labelPool.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPool.Appearance.Options.UseFont = true;
            this.labelPool.Location = new System.Drawing.Point(20, 133);
            this.labelPool.Name = "labelPool";
            this.labelPool.Size = new System.Drawing.Size(56, 14);
            this.labelPool.TabIndex = 40;
            this.labelPool.Text = "Entry Pool";
            // 
            // labelTiming
            // 
            this.labelTiming.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelTiming.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTiming.Appearance.Options.UseFont = true;
            this.labelTiming.Location = new System.Drawing.Point(21, 173);
            this.labelTiming.Name = "labelTiming";
            this.labelTiming.Size = new System.Drawing.Size(69, 14);
            this.labelTiming.TabIndex = 41;
            this.labelTiming.Text = "Entry Timing";
            // 
            // labelRelayName
            // 
            this.labelRelayName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRelayName.Appearance.Options.UseFont = true;
            this.labelRelayName.Location = new System.Drawing.Point(21, 75);
            this.labelRelayName.Name = "labelRelayName";
            this.labelRelayName.Size = new System.Drawing.Size(63, 14);
            this.labelRelayName.TabIndex = 0;
            this.labelRelayName.Text = "Relay Name";
            // 
            // txtRelayName
            // 
            this.txtRelayName.Location = new System.Drawing.Point(174, 72);
            this.txtRelayName.Name = "txtRelayName";
            this.txtRelayName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRelayName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelayName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtRelayName.Properties.Appearance.Options.UseBackColor = true;
            this.txtRelayName.Properties.Appearance.Options.UseFont = true;
            this.txtRelayName.Properties.Appearance.Options.UseForeColor = true;
            this.txtRelayName.Size = new System.Drawing.Size(292, 20);
            this.txtRelayName.TabIndex = 2;
            this.txtRelayName.Validated += new System.EventHandler(this.txtRelayName_Validated);
            // 
            // labelEntryTime
            // 
            this.labelEntryTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryTime.Appearance.Options.UseFont = true;
            this.labelEntryTime.Location = new System.Drawing.Point(21, 102);
            this.labelEntryTime.Name = "labelEntryTime";
            this.labelEntryTime.Size = new System.Drawing.Size(60, 14);
            this.labelEntryTime.TabIndex = 11;
            this.labelEntryTime.Text = "Entry Time";
            // 
            // labelEvent
            // 
            this.labelEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEvent.Appearance.Options.UseFont = true;
            this.labelEvent.Location = new System.Drawing.Point(21, 47);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(32, 14);
            this.labelEvent.TabIndex = 9;
            this.labelEvent.Text = "Event";
            // 
            // pictureSwimmer
            // 
            this.pictureSwimmer.BackColor = System.Drawing.Color.White;
            this.pictureSwimmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureSwimmer.Location = new System.Drawing.Point(497, 39);
            this.pictureSwimmer.Name = "pictureSwimmer";
            this.pictureSwimmer.Size = new System.Drawing.Size(232, 185);
            this.pictureSwimmer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSwimmer.TabIndex = 75;
            this.pictureSwimmer.TabStop = false;
            // 
            // groupMembers
            // 
            this.groupMembers.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMembers.AppearanceCaption.Options.UseFont = true;
            this.groupMembers.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupMembers.Location = new System.Drawing.Point(20, 277);
            this.groupMembers.Name = "groupMembers";
            this.groupMembers.Size = new System.Drawing.Size(711, 21);
            this.groupMembers.TabIndex = 60;
            this.groupMembers.Text = "Relevos";
            this.groupMembers.Paint += new System.Windows.Forms.PaintEventHandler(this.groupMembers_Paint);
            // 
            // btnDOWN
            // 
            this.btnDOWN.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnDOWN.Appearance.Options.UseBorderColor = true;
            this.btnDOWN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDOWN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDOWN.ImageOptions.Image")));
            this.btnDOWN.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDOWN.Location = new System.Drawing.Point(686, 418);
            this.btnDOWN.Name = "btnDOWN";
            this.btnDOWN.Size = new System.Drawing.Size(36, 58);
            this.btnDOWN.TabIndex = 13;
            this.btnDOWN.Click += new System.EventHandler(this.btnDOWN_Click);
            // 
            // btnUP
            // 
            this.btnUP.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnUP.Appearance.Options.UseBorderColor = true;
            this.btnUP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnUP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUP.ImageOptions.Image")));
            this.btnUP.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnUP.Location = new System.Drawing.Point(686, 354);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(36, 58);
            this.btnUP.TabIndex = 12;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnRemove.Appearance.Options.UseBorderColor = true;
            this.btnRemove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.ImageOptions.Image")));
            this.btnRemove.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(335, 418);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(36, 58);
            this.btnRemove.TabIndex = 10;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.Options.UseBorderColor = true;
            this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(335, 354);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 58);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelRelaylist
            // 
            this.labelRelaylist.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelRelaylist.Appearance.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRelaylist.Appearance.Options.UseFont = true;
            this.labelRelaylist.Location = new System.Drawing.Point(471, 307);
            this.labelRelaylist.Name = "labelRelaylist";
            this.labelRelaylist.Size = new System.Drawing.Size(122, 17);
            this.labelRelaylist.TabIndex = 64;
            this.labelRelaylist.Text = "Relay swimmers list";
            // 
            // labelSwimmers
            // 
            this.labelSwimmers.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelSwimmers.Appearance.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmers.Appearance.Options.UseFont = true;
            this.labelSwimmers.Location = new System.Drawing.Point(119, 306);
            this.labelSwimmers.Name = "labelSwimmers";
            this.labelSwimmers.Size = new System.Drawing.Size(117, 17);
            this.labelSwimmers.TabIndex = 63;
            this.labelSwimmers.Text = "Club swimmers list";
            // 
            // listSwimmersRelay
            // 
            this.listSwimmersRelay.Appearance.BackColor = System.Drawing.Color.Black;
            this.listSwimmersRelay.Appearance.Options.UseBackColor = true;
            this.listSwimmersRelay.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.listSwimmersRelay.ImageList = this.imageTree;
            this.listSwimmersRelay.Location = new System.Drawing.Point(384, 329);
            this.listSwimmersRelay.Name = "listSwimmersRelay";
            this.listSwimmersRelay.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listSwimmersRelay.Size = new System.Drawing.Size(292, 174);
            this.listSwimmersRelay.TabIndex = 11;
            this.listSwimmersRelay.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.listSwimmersRelay_DrawItem);
            this.listSwimmersRelay.DoubleClick += new System.EventHandler(this.listSwimmersRelay_DoubleClick);
            // 
            // listSwimmersClub
            // 
            this.listSwimmersClub.Appearance.BackColor = System.Drawing.Color.Black;
            this.listSwimmersClub.Appearance.Options.UseBackColor = true;
            this.listSwimmersClub.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.listSwimmersClub.ImageList = this.imageTree;
            this.listSwimmersClub.Location = new System.Drawing.Point(33, 329);
            this.listSwimmersClub.Name = "listSwimmersClub";
            this.listSwimmersClub.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listSwimmersClub.Size = new System.Drawing.Size(292, 174);
            this.listSwimmersClub.TabIndex = 9;
            this.listSwimmersClub.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.listSwimmersClub_DrawItem);
            this.listSwimmersClub.DoubleClick += new System.EventHandler(this.listSwimmersClub_DoubleClick);
            // 
            // checkRelays
            // 
            this.checkRelays.Location = new System.Drawing.Point(262, 304);
            this.checkRelays.Name = "checkRelays";
            this.checkRelays.Properties.Caption = "checkEdit1";
            this.checkRelays.Size = new System.Drawing.Size(75, 26);
            this.checkRelays.TabIndex = 59;
            this.checkRelays.Visible = false;
            // 
            // txtHiddenPicName
            // 
            this.txtHiddenPicName.Location = new System.Drawing.Point(59, 30);
            this.txtHiddenPicName.Name = "txtHiddenPicName";
            this.txtHiddenPicName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHiddenPicName.Properties.Appearance.Options.UseFont = true;
            this.txtHiddenPicName.Size = new System.Drawing.Size(82, 20);
            this.txtHiddenPicName.TabIndex = 49;
            this.txtHiddenPicName.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(676, 521);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(589, 521);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.groupClubName);
            this.groupControl1.Controls.Add(this.radioGroupPool);
            this.groupControl1.Controls.Add(this.radioGroupChrono);
            this.groupControl1.Controls.Add(this.btnDOWN);
            this.groupControl1.Controls.Add(this.labelEntryPlace);
            this.groupControl1.Controls.Add(this.btnUP);
            this.groupControl1.Controls.Add(this.txtHiddenPicName);
            this.groupControl1.Controls.Add(this.pictureSwimmer);
            this.groupControl1.Controls.Add(this.groupMembers);
            this.groupControl1.Controls.Add(this.btnRemove);
            this.groupControl1.Controls.Add(this.labelEntryDate);
            this.groupControl1.Controls.Add(this.btnAdd);
            this.groupControl1.Controls.Add(this.btnPictureSwimmer);
            this.groupControl1.Controls.Add(this.labelRelaylist);
            this.groupControl1.Controls.Add(this.txtPlace);
            this.groupControl1.Controls.Add(this.labelSwimmers);
            this.groupControl1.Controls.Add(this.txtRelayName);
            this.groupControl1.Controls.Add(this.listSwimmersRelay);
            this.groupControl1.Controls.Add(this.listSwimmersClub);
            this.groupControl1.Controls.Add(this.txtDate);
            this.groupControl1.Controls.Add(this.checkRelays);
            this.groupControl1.Controls.Add(this.labelEvent);
            this.groupControl1.Controls.Add(this.labelEntryTime);
            this.groupControl1.Controls.Add(this.labelRelayName);
            this.groupControl1.Controls.Add(this.txtEntryTime);
            this.groupControl1.Controls.Add(this.labelTiming);
            this.groupControl1.Controls.Add(this.comboEvents);
            this.groupControl1.Controls.Add(this.labelPool);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(1, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(756, 512);
            this.groupControl1.TabIndex = 63;
            // 
            // groupClubName
            // 
            this.groupClubName.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupClubName.AppearanceCaption.Options.UseFont = true;
            this.groupClubName.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupClubName.Location = new System.Drawing.Point(21, 3);
            this.groupClubName.Name = "groupClubName";
            this.groupClubName.Size = new System.Drawing.Size(711, 21);
            this.groupClubName.TabIndex = 76;
            this.groupClubName.Text = "Relevos";
            this.groupClubName.Paint += new System.Windows.Forms.PaintEventHandler(this.groupClubName_Paint);
            // 
            // radioGroupPool
            // 
            this.radioGroupPool.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupPool.Location = new System.Drawing.Point(174, 126);
            this.radioGroupPool.Name = "radioGroupPool";
            this.radioGroupPool.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupPool.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupPool.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.radioGroupPool.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPool.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPool.Properties.Appearance.Options.UseForeColor = true;
            this.radioGroupPool.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.radioGroupPool.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.radioGroupPool.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupPool.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("25m", "25m"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("50m", "50m")});
            this.radioGroupPool.Size = new System.Drawing.Size(210, 28);
            this.radioGroupPool.TabIndex = 4;
            // 
            // radioGroupChrono
            // 
            this.radioGroupChrono.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupChrono.Location = new System.Drawing.Point(174, 165);
            this.radioGroupChrono.Name = "radioGroupChrono";
            this.radioGroupChrono.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupChrono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupChrono.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupChrono.Properties.Appearance.Options.UseFont = true;
            this.radioGroupChrono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupChrono.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Electrónico"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Manual")});
            this.radioGroupChrono.Size = new System.Drawing.Size(210, 31);
            this.radioGroupChrono.TabIndex = 5;
            // 
            // btnPictureSwimmer
            // 
            this.btnPictureSwimmer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnPictureSwimmer.Appearance.Options.UseBackColor = true;
            this.btnPictureSwimmer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPictureSwimmer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPictureSwimmer.ImageOptions.Image")));
            this.btnPictureSwimmer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPictureSwimmer.Location = new System.Drawing.Point(553, 230);
            this.btnPictureSwimmer.Name = "btnPictureSwimmer";
            this.btnPictureSwimmer.Size = new System.Drawing.Size(130, 31);
            this.btnPictureSwimmer.TabIndex = 8;
            this.btnPictureSwimmer.Text = "Update picture";
            this.btnPictureSwimmer.Click += new System.EventHandler(this.btnPictureSwimmer_Click_1);
            // 
            // frmRelays
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 557);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmRelays.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelays";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRelays";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSwimmersRelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSwimmersClub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenPicName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupClubName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChrono.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageTree;
        private System.Windows.Forms.PictureBox pictureSwimmer;
        private DevExpress.XtraEditors.ComboBoxEdit comboEvents;
        private DevExpress.XtraEditors.LabelControl labelPool;
        private DevExpress.XtraEditors.LabelControl labelTiming;
        private DevExpress.XtraEditors.LabelControl labelRelayName;
        private DevExpress.XtraEditors.TextEdit txtRelayName;
        private DevExpress.XtraEditors.LabelControl labelEntryTime;
        private DevExpress.XtraEditors.LabelControl labelEvent;
        private DevExpress.XtraEditors.GroupControl groupMembers;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl labelRelaylist;
        private DevExpress.XtraEditors.LabelControl labelSwimmers;
        private DevExpress.XtraEditors.ImageListBoxControl listSwimmersRelay;
        private DevExpress.XtraEditors.ImageListBoxControl listSwimmersClub;
        private DevExpress.XtraEditors.CheckEdit checkRelays;
        private DevExpress.XtraEditors.TextEdit txtEntryTime;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.LabelControl labelEntryPlace;
        private DevExpress.XtraEditors.LabelControl labelEntryDate;
        private DevExpress.XtraEditors.TextEdit txtPlace;
        private DevExpress.XtraEditors.SimpleButton btnDOWN;
        private DevExpress.XtraEditors.SimpleButton btnUP;
        private DevExpress.XtraEditors.TextEdit txtHiddenPicName;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnPictureSwimmer;
        private DevExpress.XtraEditors.RadioGroup radioGroupPool;
        private DevExpress.XtraEditors.RadioGroup radioGroupChrono;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPhotoSwimmer;
        private DevExpress.XtraEditors.GroupControl groupClubName;
    }
}
