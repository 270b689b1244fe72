namespace SyneLin.Forms
{
    partial class frmSwimmers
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSwimmers));
            this.groupEntries = new DevExpress.XtraEditors.GroupControl();
            this.btnAddnewevent = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteEvent = new DevExpress.XtraEditors.SimpleButton();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.groupSwimmer = new DevExpress.XtraEditors.GroupControl();
            this.btnDisability = new DevExpress.XtraEditors.SimpleButton();
            this.btnCountry = new DevExpress.XtraEditors.SimpleButton();
            this.picCountry = new DevExpress.XtraEditors.PictureEdit();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupGender = new DevExpress.XtraEditors.RadioGroup();
            this.btnPictureSwimmer = new DevExpress.XtraEditors.SimpleButton();
            this.pictureSwimmer = new System.Windows.Forms.PictureBox();
            this.labelCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtHiddenPicName = new DevExpress.XtraEditors.TextEdit();
            this.txtHiddenSwimmer = new DevExpress.XtraEditors.TextEdit();
            this.checkSwimmer = new DevExpress.XtraEditors.CheckEdit();
            this.txtSwimmerLicense = new DevExpress.XtraEditors.TextEdit();
            this.btnSaveSwimmer = new DevExpress.XtraEditors.SimpleButton();
            this.txtSwimmerYear = new DevExpress.XtraEditors.TextEdit();
            this.labelSwimmerGender = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmerYear = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmerName = new DevExpress.XtraEditors.LabelControl();
            this.txtSwimmerName = new DevExpress.XtraEditors.TextEdit();
            this.labelSwimmerLicense = new DevExpress.XtraEditors.LabelControl();
            this.txtSwimmerFamilyName = new DevExpress.XtraEditors.TextEdit();
            this.labelFamilyName = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.openPhotoSwimmer = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupEntries)).BeginInit();
            this.groupEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmer)).BeginInit();
            this.groupSwimmer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenPicName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenSwimmer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSwimmer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerFamilyName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupEntries
            // 
            this.groupEntries.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEntries.AppearanceCaption.Options.UseFont = true;
            this.groupEntries.Controls.Add(this.btnAddnewevent);
            this.groupEntries.Controls.Add(this.btnDeleteEvent);
            this.groupEntries.Controls.Add(this.treeMeetPreview);
            this.groupEntries.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupEntries.Location = new System.Drawing.Point(12, 260);
            this.groupEntries.Name = "groupEntries";
            this.groupEntries.Size = new System.Drawing.Size(711, 314);
            this.groupEntries.TabIndex = 56;
            this.groupEntries.Text = "Inscripciones";
            this.groupEntries.Paint += new System.Windows.Forms.PaintEventHandler(this.groupEntries_Paint);
            // 
            // btnAddnewevent
            // 
            this.btnAddnewevent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAddnewevent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddnewevent.ImageOptions.Image")));
            this.btnAddnewevent.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddnewevent.Location = new System.Drawing.Point(10, 26);
            this.btnAddnewevent.Name = "btnAddnewevent";
            this.btnAddnewevent.Size = new System.Drawing.Size(52, 54);
            this.btnAddnewevent.TabIndex = 58;
            this.btnAddnewevent.Text = "Add";
            this.btnAddnewevent.ToolTip = "Delete event";
            this.btnAddnewevent.Click += new System.EventHandler(this.btnAddnewevent_Click);
            // 
            // btnDeleteEvent
            // 
            this.btnDeleteEvent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDeleteEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEvent.ImageOptions.Image")));
            this.btnDeleteEvent.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteEvent.Location = new System.Drawing.Point(65, 26);
            this.btnDeleteEvent.Name = "btnDeleteEvent";
            this.btnDeleteEvent.Size = new System.Drawing.Size(52, 54);
            this.btnDeleteEvent.TabIndex = 57;
            this.btnDeleteEvent.Text = "Remove";
            this.btnDeleteEvent.ToolTip = "Delete event";
            this.btnDeleteEvent.Click += new System.EventHandler(this.btnDeleteEvent_Click_1);
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeMeetPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.treeMeetPreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Location = new System.Drawing.Point(0, 81);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.Size = new System.Drawing.Size(711, 233);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 56;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            this.treeMeetPreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
            this.treeMeetPreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeMeetPreview_CustomDrawColumnHeader);
            this.treeMeetPreview.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeMeetPreview_PopupMenuShowing);
            this.treeMeetPreview.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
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
            this.imageTree.Images.SetKeyName(8, "16x16_event green.png");
            this.imageTree.Images.SetKeyName(9, "16x16_event red.png");
            this.imageTree.Images.SetKeyName(10, "question_32x32.png");
            this.imageTree.Images.SetKeyName(11, "man-user.png");
            this.imageTree.Images.SetKeyName(12, "woman.png");
            this.imageTree.Images.SetKeyName(13, "add_32x32.png");
            this.imageTree.Images.SetKeyName(14, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(15, "about_32x32.png");
            this.imageTree.Images.SetKeyName(16, "16x16_event yellow.png");
            this.imageTree.Images.SetKeyName(17, "shield.png");
            // 
            // groupSwimmer
            // 
            this.groupSwimmer.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSwimmer.AppearanceCaption.Options.UseFont = true;
            this.groupSwimmer.Controls.Add(this.btnDisability);
            this.groupSwimmer.Controls.Add(this.btnCountry);
            this.groupSwimmer.Controls.Add(this.picCountry);
            this.groupSwimmer.Controls.Add(this.textCountry);
            this.groupSwimmer.Controls.Add(this.radioGroupGender);
            this.groupSwimmer.Controls.Add(this.btnPictureSwimmer);
            this.groupSwimmer.Controls.Add(this.pictureSwimmer);
            this.groupSwimmer.Controls.Add(this.labelCountry);
            this.groupSwimmer.Controls.Add(this.txtHiddenPicName);
            this.groupSwimmer.Controls.Add(this.txtHiddenSwimmer);
            this.groupSwimmer.Controls.Add(this.checkSwimmer);
            this.groupSwimmer.Controls.Add(this.txtSwimmerLicense);
            this.groupSwimmer.Controls.Add(this.btnSaveSwimmer);
            this.groupSwimmer.Controls.Add(this.txtSwimmerYear);
            this.groupSwimmer.Controls.Add(this.labelSwimmerGender);
            this.groupSwimmer.Controls.Add(this.labelSwimmerYear);
            this.groupSwimmer.Controls.Add(this.labelSwimmerName);
            this.groupSwimmer.Controls.Add(this.txtSwimmerName);
            this.groupSwimmer.Controls.Add(this.labelSwimmerLicense);
            this.groupSwimmer.Controls.Add(this.txtSwimmerFamilyName);
            this.groupSwimmer.Controls.Add(this.labelFamilyName);
            this.groupSwimmer.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupSwimmer.Location = new System.Drawing.Point(12, 12);
            this.groupSwimmer.Name = "groupSwimmer";
            this.groupSwimmer.Size = new System.Drawing.Size(711, 242);
            this.groupSwimmer.TabIndex = 57;
            this.groupSwimmer.Text = "Nadadores";
            this.groupSwimmer.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSwimmer_Paint);
            // 
            // btnDisability
            // 
            this.btnDisability.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnDisability.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisability.Appearance.Options.UseBackColor = true;
            this.btnDisability.Appearance.Options.UseFont = true;
            this.btnDisability.AppearanceHovered.Options.UseBackColor = true;
            this.btnDisability.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDisability.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDisability.Location = new System.Drawing.Point(452, 36);
            this.btnDisability.Name = "btnDisability";
            this.btnDisability.Size = new System.Drawing.Size(14, 30);
            this.btnDisability.TabIndex = 113;
            this.btnDisability.Text = "Disability settings";
            this.btnDisability.Visible = false;
            this.btnDisability.Click += new System.EventHandler(this.btnDisability_Click);
            // 
            // btnCountry
            // 
            this.btnCountry.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCountry.Appearance.Options.UseBorderColor = true;
            this.btnCountry.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCountry.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCountry.ImageOptions.Image")));
            this.btnCountry.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCountry.Location = new System.Drawing.Point(342, 182);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(31, 18);
            this.btnCountry.TabIndex = 7;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // picCountry
            // 
            this.picCountry.EditValue = resources.GetObject("picCountry.EditValue");
            this.picCountry.Location = new System.Drawing.Point(381, 173);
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
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(170, 180);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCountry.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.Appearance.Options.UseBackColor = true;
            this.textCountry.Properties.Appearance.Options.UseFont = true;
            this.textCountry.Properties.Appearance.Options.UseForeColor = true;
            this.textCountry.Size = new System.Drawing.Size(168, 20);
            this.textCountry.TabIndex = 6;
            this.textCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textCountry_KeyUp);
            // 
            // radioGroupGender
            // 
            this.radioGroupGender.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupGender.Location = new System.Drawing.Point(170, 117);
            this.radioGroupGender.Name = "radioGroupGender";
            this.radioGroupGender.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupGender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupGender.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupGender.Properties.Appearance.Options.UseFont = true;
            this.radioGroupGender.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupGender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Female"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Male")});
            this.radioGroupGender.Size = new System.Drawing.Size(230, 31);
            this.radioGroupGender.TabIndex = 4;
            // 
            // btnPictureSwimmer
            // 
            this.btnPictureSwimmer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnPictureSwimmer.Appearance.Options.UseBackColor = true;
            this.btnPictureSwimmer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPictureSwimmer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPictureSwimmer.ImageOptions.Image")));
            this.btnPictureSwimmer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPictureSwimmer.Location = new System.Drawing.Point(518, 200);
            this.btnPictureSwimmer.Name = "btnPictureSwimmer";
            this.btnPictureSwimmer.Size = new System.Drawing.Size(130, 31);
            this.btnPictureSwimmer.TabIndex = 8;
            this.btnPictureSwimmer.Text = "Update picture";
            this.btnPictureSwimmer.Click += new System.EventHandler(this.btnPictureSwimmer_Click_1);
            // 
            // pictureSwimmer
            // 
            this.pictureSwimmer.BackColor = System.Drawing.Color.White;
            this.pictureSwimmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureSwimmer.Location = new System.Drawing.Point(495, 27);
            this.pictureSwimmer.Name = "pictureSwimmer";
            this.pictureSwimmer.Size = new System.Drawing.Size(177, 162);
            this.pictureSwimmer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSwimmer.TabIndex = 75;
            this.pictureSwimmer.TabStop = false;
            // 
            // labelCountry
            // 
            this.labelCountry.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCountry.Appearance.Options.UseFont = true;
            this.labelCountry.Location = new System.Drawing.Point(16, 183);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(43, 14);
            this.labelCountry.TabIndex = 81;
            this.labelCountry.Text = "Country";
            // 
            // txtHiddenPicName
            // 
            this.txtHiddenPicName.Location = new System.Drawing.Point(90, 64);
            this.txtHiddenPicName.Name = "txtHiddenPicName";
            this.txtHiddenPicName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHiddenPicName.Properties.Appearance.Options.UseFont = true;
            this.txtHiddenPicName.Size = new System.Drawing.Size(61, 20);
            this.txtHiddenPicName.TabIndex = 76;
            this.txtHiddenPicName.Visible = false;
            // 
            // txtHiddenSwimmer
            // 
            this.txtHiddenSwimmer.Location = new System.Drawing.Point(90, 34);
            this.txtHiddenSwimmer.Name = "txtHiddenSwimmer";
            this.txtHiddenSwimmer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHiddenSwimmer.Properties.Appearance.Options.UseFont = true;
            this.txtHiddenSwimmer.Size = new System.Drawing.Size(61, 20);
            this.txtHiddenSwimmer.TabIndex = 60;
            this.txtHiddenSwimmer.Visible = false;
            // 
            // checkSwimmer
            // 
            this.checkSwimmer.Location = new System.Drawing.Point(90, 98);
            this.checkSwimmer.Name = "checkSwimmer";
            this.checkSwimmer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSwimmer.Properties.Appearance.Options.UseFont = true;
            this.checkSwimmer.Properties.Caption = "checkEdit1";
            this.checkSwimmer.Size = new System.Drawing.Size(75, 26);
            this.checkSwimmer.TabIndex = 59;
            this.checkSwimmer.Visible = false;
            // 
            // txtSwimmerLicense
            // 
            this.txtSwimmerLicense.Location = new System.Drawing.Point(170, 93);
            this.txtSwimmerLicense.Name = "txtSwimmerLicense";
            this.txtSwimmerLicense.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSwimmerLicense.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSwimmerLicense.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSwimmerLicense.Properties.Appearance.Options.UseBackColor = true;
            this.txtSwimmerLicense.Properties.Appearance.Options.UseFont = true;
            this.txtSwimmerLicense.Properties.Appearance.Options.UseForeColor = true;
            this.txtSwimmerLicense.Size = new System.Drawing.Size(229, 20);
            this.txtSwimmerLicense.TabIndex = 3;
            this.txtSwimmerLicense.TextChanged += new System.EventHandler(this.txtSwimmerLicense_TextChanged);
            this.txtSwimmerLicense.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSwimmerLicense_KeyPress);
            // 
            // btnSaveSwimmer
            // 
            this.btnSaveSwimmer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnSaveSwimmer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSwimmer.Appearance.Options.UseBackColor = true;
            this.btnSaveSwimmer.Appearance.Options.UseFont = true;
            this.btnSaveSwimmer.AppearanceHovered.Options.UseBackColor = true;
            this.btnSaveSwimmer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveSwimmer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSaveSwimmer.Location = new System.Drawing.Point(310, 209);
            this.btnSaveSwimmer.Name = "btnSaveSwimmer";
            this.btnSaveSwimmer.Size = new System.Drawing.Size(89, 30);
            this.btnSaveSwimmer.TabIndex = 7;
            this.btnSaveSwimmer.Text = "Save swimmer";
            this.btnSaveSwimmer.Click += new System.EventHandler(this.btnSaveSwimmer_Click);
            // 
            // txtSwimmerYear
            // 
            this.txtSwimmerYear.Location = new System.Drawing.Point(170, 153);
            this.txtSwimmerYear.Name = "txtSwimmerYear";
            this.txtSwimmerYear.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSwimmerYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSwimmerYear.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSwimmerYear.Properties.Appearance.Options.UseBackColor = true;
            this.txtSwimmerYear.Properties.Appearance.Options.UseFont = true;
            this.txtSwimmerYear.Properties.Appearance.Options.UseForeColor = true;
            this.txtSwimmerYear.Properties.MaxLength = 4;
            this.txtSwimmerYear.Size = new System.Drawing.Size(75, 20);
            this.txtSwimmerYear.TabIndex = 5;
            this.txtSwimmerYear.TextChanged += new System.EventHandler(this.txtSwimmerYear_TextChanged);
            this.txtSwimmerYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSwimmerYear_KeyPress);
            // 
            // labelSwimmerGender
            // 
            this.labelSwimmerGender.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmerGender.Appearance.Options.UseFont = true;
            this.labelSwimmerGender.Location = new System.Drawing.Point(15, 125);
            this.labelSwimmerGender.Name = "labelSwimmerGender";
            this.labelSwimmerGender.Size = new System.Drawing.Size(40, 14);
            this.labelSwimmerGender.TabIndex = 40;
            this.labelSwimmerGender.Text = "Género";
            // 
            // labelSwimmerYear
            // 
            this.labelSwimmerYear.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelSwimmerYear.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmerYear.Appearance.Options.UseFont = true;
            this.labelSwimmerYear.Location = new System.Drawing.Point(15, 155);
            this.labelSwimmerYear.Name = "labelSwimmerYear";
            this.labelSwimmerYear.Size = new System.Drawing.Size(85, 14);
            this.labelSwimmerYear.TabIndex = 41;
            this.labelSwimmerYear.Text = "Año nacimiento";
            // 
            // labelSwimmerName
            // 
            this.labelSwimmerName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmerName.Appearance.Options.UseFont = true;
            this.labelSwimmerName.Location = new System.Drawing.Point(15, 36);
            this.labelSwimmerName.Name = "labelSwimmerName";
            this.labelSwimmerName.Size = new System.Drawing.Size(43, 14);
            this.labelSwimmerName.TabIndex = 0;
            this.labelSwimmerName.Text = "Nombre";
            // 
            // txtSwimmerName
            // 
            this.txtSwimmerName.Location = new System.Drawing.Point(170, 34);
            this.txtSwimmerName.Name = "txtSwimmerName";
            this.txtSwimmerName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSwimmerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSwimmerName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSwimmerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSwimmerName.Properties.Appearance.Options.UseFont = true;
            this.txtSwimmerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSwimmerName.Size = new System.Drawing.Size(229, 20);
            this.txtSwimmerName.TabIndex = 1;
            // 
            // labelSwimmerLicense
            // 
            this.labelSwimmerLicense.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmerLicense.Appearance.Options.UseFont = true;
            this.labelSwimmerLicense.Location = new System.Drawing.Point(15, 95);
            this.labelSwimmerLicense.Name = "labelSwimmerLicense";
            this.labelSwimmerLicense.Size = new System.Drawing.Size(56, 14);
            this.labelSwimmerLicense.TabIndex = 11;
            this.labelSwimmerLicense.Text = "Nº licencia";
            // 
            // txtSwimmerFamilyName
            // 
            this.txtSwimmerFamilyName.Location = new System.Drawing.Point(170, 63);
            this.txtSwimmerFamilyName.Name = "txtSwimmerFamilyName";
            this.txtSwimmerFamilyName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSwimmerFamilyName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSwimmerFamilyName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSwimmerFamilyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSwimmerFamilyName.Properties.Appearance.Options.UseFont = true;
            this.txtSwimmerFamilyName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSwimmerFamilyName.Size = new System.Drawing.Size(229, 20);
            this.txtSwimmerFamilyName.TabIndex = 2;
            // 
            // labelFamilyName
            // 
            this.labelFamilyName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFamilyName.Appearance.Options.UseFont = true;
            this.labelFamilyName.Location = new System.Drawing.Point(15, 65);
            this.labelFamilyName.Name = "labelFamilyName";
            this.labelFamilyName.Size = new System.Drawing.Size(47, 14);
            this.labelFamilyName.TabIndex = 9;
            this.labelFamilyName.Text = "Apellidos";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(642, 580);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(555, 580);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // frmSwimmers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 631);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupSwimmer);
            this.Controls.Add(this.groupEntries);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSwimmers.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSwimmers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSwimmers";
            ((System.ComponentModel.ISupportInitialize)(this.groupEntries)).EndInit();
            this.groupEntries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmer)).EndInit();
            this.groupSwimmer.ResumeLayout(false);
            this.groupSwimmer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenPicName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenSwimmer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSwimmer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwimmerFamilyName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupEntries;
        private DevExpress.XtraTreeList.TreeList treeMeetPreview;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.GroupControl groupSwimmer;
        private DevExpress.XtraEditors.TextEdit txtHiddenPicName;
        private System.Windows.Forms.PictureBox pictureSwimmer;
        private DevExpress.XtraEditors.TextEdit txtHiddenSwimmer;
        private DevExpress.XtraEditors.CheckEdit checkSwimmer;
        private DevExpress.XtraEditors.TextEdit txtSwimmerLicense;
        private DevExpress.XtraEditors.SimpleButton btnSaveSwimmer;
        private DevExpress.XtraEditors.TextEdit txtSwimmerYear;
        private DevExpress.XtraEditors.LabelControl labelSwimmerGender;
        private DevExpress.XtraEditors.LabelControl labelSwimmerYear;
        private DevExpress.XtraEditors.LabelControl labelSwimmerName;
        private DevExpress.XtraEditors.TextEdit txtSwimmerName;
        private DevExpress.XtraEditors.LabelControl labelSwimmerLicense;
        private DevExpress.XtraEditors.TextEdit txtSwimmerFamilyName;
        private DevExpress.XtraEditors.LabelControl labelFamilyName;
        private DevExpress.XtraEditors.LabelControl labelCountry;
        private DevExpress.XtraEditors.SimpleButton btnPictureSwimmer;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.RadioGroup radioGroupGender;
        private DevExpress.XtraEditors.SimpleButton btnDeleteEvent;
        private DevExpress.XtraEditors.SimpleButton btnAddnewevent;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPhotoSwimmer;
        private DevExpress.XtraEditors.SimpleButton btnCountry;
        private DevExpress.XtraEditors.PictureEdit picCountry;
        private DevExpress.XtraEditors.TextEdit textCountry;
        private DevExpress.XtraEditors.SimpleButton btnDisability;
    }
}
