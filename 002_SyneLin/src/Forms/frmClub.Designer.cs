namespace SyneLin.Forms
{
    partial class frmClub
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClub));
            this.groupClub = new DevExpress.XtraEditors.GroupControl();
            this.btnCountry = new DevExpress.XtraEditors.SimpleButton();
            this.picCountry = new DevExpress.XtraEditors.PictureEdit();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.btnPictureSwimmer = new DevExpress.XtraEditors.SimpleButton();
            this.pictureSwimmer = new System.Windows.Forms.PictureBox();
            this.txtShortName = new DevExpress.XtraEditors.TextEdit();
            this.labelShortName = new DevExpress.XtraEditors.LabelControl();
            this.txtTeamId = new DevExpress.XtraEditors.TextEdit();
            this.labelTeamId = new DevExpress.XtraEditors.LabelControl();
            this.txtWebTeam = new DevExpress.XtraEditors.TextEdit();
            this.labelWebTeam = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneTeam = new DevExpress.XtraEditors.TextEdit();
            this.txtTeamEmail = new DevExpress.XtraEditors.TextEdit();
            this.comboTeamType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelTeamType = new DevExpress.XtraEditors.LabelControl();
            this.lblMailTeam = new DevExpress.XtraEditors.LabelControl();
            this.labelPhoneTeam = new DevExpress.XtraEditors.LabelControl();
            this.labelClubName = new DevExpress.XtraEditors.LabelControl();
            this.txtTeamName = new DevExpress.XtraEditors.TextEdit();
            this.labelTeamCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtTeamCity = new DevExpress.XtraEditors.TextEdit();
            this.labelTeamCity = new DevExpress.XtraEditors.LabelControl();
            this.txtHiddenID = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtHiddenPicName = new DevExpress.XtraEditors.TextEdit();
            this.openPhotoSwimmer = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupClub)).BeginInit();
            this.groupClub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebTeam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneTeam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTeamType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenPicName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupClub
            // 
            this.groupClub.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupClub.AppearanceCaption.Options.UseFont = true;
            this.groupClub.Controls.Add(this.btnCountry);
            this.groupClub.Controls.Add(this.picCountry);
            this.groupClub.Controls.Add(this.textCountry);
            this.groupClub.Controls.Add(this.btnPictureSwimmer);
            this.groupClub.Controls.Add(this.pictureSwimmer);
            this.groupClub.Controls.Add(this.txtShortName);
            this.groupClub.Controls.Add(this.labelShortName);
            this.groupClub.Controls.Add(this.txtTeamId);
            this.groupClub.Controls.Add(this.labelTeamId);
            this.groupClub.Controls.Add(this.txtWebTeam);
            this.groupClub.Controls.Add(this.labelWebTeam);
            this.groupClub.Controls.Add(this.txtPhoneTeam);
            this.groupClub.Controls.Add(this.txtTeamEmail);
            this.groupClub.Controls.Add(this.comboTeamType);
            this.groupClub.Controls.Add(this.labelTeamType);
            this.groupClub.Controls.Add(this.lblMailTeam);
            this.groupClub.Controls.Add(this.labelPhoneTeam);
            this.groupClub.Controls.Add(this.labelClubName);
            this.groupClub.Controls.Add(this.txtTeamName);
            this.groupClub.Controls.Add(this.labelTeamCountry);
            this.groupClub.Controls.Add(this.txtTeamCity);
            this.groupClub.Controls.Add(this.labelTeamCity);
            this.groupClub.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupClub.Location = new System.Drawing.Point(12, 12);
            this.groupClub.Name = "groupClub";
            this.groupClub.Size = new System.Drawing.Size(541, 306);
            this.groupClub.TabIndex = 51;
            this.groupClub.Text = "Club/Team";
            this.groupClub.Paint += new System.Windows.Forms.PaintEventHandler(this.groupClub_Paint);
            // 
            // btnCountry
            // 
            this.btnCountry.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCountry.Appearance.Options.UseBorderColor = true;
            this.btnCountry.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCountry.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCountry.ImageOptions.Image")));
            this.btnCountry.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCountry.Location = new System.Drawing.Point(272, 154);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(31, 18);
            this.btnCountry.TabIndex = 6;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // picCountry
            // 
            this.picCountry.EditValue = resources.GetObject("picCountry.EditValue");
            this.picCountry.Location = new System.Drawing.Point(308, 148);
            this.picCountry.Name = "picCountry";
            this.picCountry.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCountry.Properties.Appearance.Options.UseBackColor = true;
            this.picCountry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCountry.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCountry.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCountry.Size = new System.Drawing.Size(32, 32);
            this.picCountry.TabIndex = 7;
            this.picCountry.Visible = false;
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(169, 153);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCountry.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.Appearance.Options.UseBackColor = true;
            this.textCountry.Properties.Appearance.Options.UseFont = true;
            this.textCountry.Properties.Appearance.Options.UseForeColor = true;
            this.textCountry.Size = new System.Drawing.Size(101, 20);
            this.textCountry.TabIndex = 5;
            this.textCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textCountry_KeyUp);
            // 
            // btnPictureSwimmer
            // 
            this.btnPictureSwimmer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnPictureSwimmer.Appearance.Options.UseBackColor = true;
            this.btnPictureSwimmer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPictureSwimmer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPictureSwimmer.ImageOptions.Image")));
            this.btnPictureSwimmer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPictureSwimmer.Location = new System.Drawing.Point(387, 205);
            this.btnPictureSwimmer.Name = "btnPictureSwimmer";
            this.btnPictureSwimmer.Size = new System.Drawing.Size(130, 31);
            this.btnPictureSwimmer.TabIndex = 12;
            this.btnPictureSwimmer.Text = "Update picture";
            this.btnPictureSwimmer.Click += new System.EventHandler(this.btnPictureSwimmer_Click);
            // 
            // pictureSwimmer
            // 
            this.pictureSwimmer.BackColor = System.Drawing.Color.White;
            this.pictureSwimmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureSwimmer.Location = new System.Drawing.Point(366, 31);
            this.pictureSwimmer.Name = "pictureSwimmer";
            this.pictureSwimmer.Size = new System.Drawing.Size(172, 172);
            this.pictureSwimmer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSwimmer.TabIndex = 77;
            this.pictureSwimmer.TabStop = false;
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(169, 64);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShortName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShortName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShortName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShortName.Properties.Appearance.Options.UseFont = true;
            this.txtShortName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShortName.Properties.MaxLength = 5;
            this.txtShortName.Size = new System.Drawing.Size(75, 20);
            this.txtShortName.TabIndex = 2;
            this.txtShortName.Leave += new System.EventHandler(this.txtShortName_Leave);
            // 
            // labelShortName
            // 
            this.labelShortName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShortName.Appearance.Options.UseFont = true;
            this.labelShortName.Location = new System.Drawing.Point(17, 66);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(76, 14);
            this.labelShortName.TabIndex = 60;
            this.labelShortName.Text = "Nombre corto";
            // 
            // txtTeamId
            // 
            this.txtTeamId.Location = new System.Drawing.Point(169, 92);
            this.txtTeamId.Name = "txtTeamId";
            this.txtTeamId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTeamId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTeamId.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTeamId.Properties.Appearance.Options.UseBackColor = true;
            this.txtTeamId.Properties.Appearance.Options.UseFont = true;
            this.txtTeamId.Properties.Appearance.Options.UseForeColor = true;
            this.txtTeamId.Size = new System.Drawing.Size(75, 20);
            this.txtTeamId.TabIndex = 3;
            // 
            // labelTeamId
            // 
            this.labelTeamId.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTeamId.Appearance.Options.UseFont = true;
            this.labelTeamId.Location = new System.Drawing.Point(16, 96);
            this.labelTeamId.Name = "labelTeamId";
            this.labelTeamId.Size = new System.Drawing.Size(112, 14);
            this.labelTeamId.TabIndex = 57;
            this.labelTeamId.Text = "Identificador de club";
            // 
            // txtWebTeam
            // 
            this.txtWebTeam.Location = new System.Drawing.Point(170, 276);
            this.txtWebTeam.Name = "txtWebTeam";
            this.txtWebTeam.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWebTeam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWebTeam.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtWebTeam.Properties.Appearance.Options.UseBackColor = true;
            this.txtWebTeam.Properties.Appearance.Options.UseFont = true;
            this.txtWebTeam.Properties.Appearance.Options.UseForeColor = true;
            this.txtWebTeam.Size = new System.Drawing.Size(161, 20);
            this.txtWebTeam.TabIndex = 11;
            // 
            // labelWebTeam
            // 
            this.labelWebTeam.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWebTeam.Appearance.Options.UseFont = true;
            this.labelWebTeam.Location = new System.Drawing.Point(17, 279);
            this.labelWebTeam.Name = "labelWebTeam";
            this.labelWebTeam.Size = new System.Drawing.Size(63, 14);
            this.labelWebTeam.TabIndex = 51;
            this.labelWebTeam.Text = "Página web";
            // 
            // txtPhoneTeam
            // 
            this.txtPhoneTeam.Location = new System.Drawing.Point(170, 246);
            this.txtPhoneTeam.Name = "txtPhoneTeam";
            this.txtPhoneTeam.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhoneTeam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneTeam.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhoneTeam.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhoneTeam.Properties.Appearance.Options.UseFont = true;
            this.txtPhoneTeam.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhoneTeam.Size = new System.Drawing.Size(161, 20);
            this.txtPhoneTeam.TabIndex = 10;
            // 
            // txtTeamEmail
            // 
            this.txtTeamEmail.Location = new System.Drawing.Point(170, 216);
            this.txtTeamEmail.Name = "txtTeamEmail";
            this.txtTeamEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTeamEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTeamEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTeamEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtTeamEmail.Properties.Appearance.Options.UseFont = true;
            this.txtTeamEmail.Properties.Appearance.Options.UseForeColor = true;
            this.txtTeamEmail.Size = new System.Drawing.Size(161, 20);
            this.txtTeamEmail.TabIndex = 9;
            // 
            // comboTeamType
            // 
            this.comboTeamType.Location = new System.Drawing.Point(170, 186);
            this.comboTeamType.Name = "comboTeamType";
            this.comboTeamType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboTeamType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboTeamType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboTeamType.Properties.Appearance.Options.UseBackColor = true;
            this.comboTeamType.Properties.Appearance.Options.UseFont = true;
            this.comboTeamType.Properties.Appearance.Options.UseForeColor = true;
            this.comboTeamType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTeamType.Size = new System.Drawing.Size(161, 20);
            this.comboTeamType.TabIndex = 8;
            // 
            // labelTeamType
            // 
            this.labelTeamType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTeamType.Appearance.Options.UseFont = true;
            this.labelTeamType.Location = new System.Drawing.Point(17, 189);
            this.labelTeamType.Name = "labelTeamType";
            this.labelTeamType.Size = new System.Drawing.Size(87, 14);
            this.labelTeamType.TabIndex = 40;
            this.labelTeamType.Text = "Club/Federación";
            // 
            // lblMailTeam
            // 
            this.lblMailTeam.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.lblMailTeam.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMailTeam.Appearance.Options.UseFont = true;
            this.lblMailTeam.Location = new System.Drawing.Point(17, 219);
            this.lblMailTeam.Name = "lblMailTeam";
            this.lblMailTeam.Size = new System.Drawing.Size(31, 14);
            this.lblMailTeam.TabIndex = 41;
            this.lblMailTeam.Text = "E-mail";
            // 
            // labelPhoneTeam
            // 
            this.labelPhoneTeam.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhoneTeam.Appearance.Options.UseFont = true;
            this.labelPhoneTeam.Location = new System.Drawing.Point(17, 249);
            this.labelPhoneTeam.Name = "labelPhoneTeam";
            this.labelPhoneTeam.Size = new System.Drawing.Size(49, 14);
            this.labelPhoneTeam.TabIndex = 43;
            this.labelPhoneTeam.Text = "Teléfono";
            // 
            // labelClubName
            // 
            this.labelClubName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClubName.Appearance.Options.UseFont = true;
            this.labelClubName.Location = new System.Drawing.Point(17, 37);
            this.labelClubName.Name = "labelClubName";
            this.labelClubName.Size = new System.Drawing.Size(69, 14);
            this.labelClubName.TabIndex = 0;
            this.labelClubName.Text = "Nombre club";
            // 
            // txtTeamName
            // 
            this.txtTeamName.Location = new System.Drawing.Point(170, 34);
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTeamName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTeamName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTeamName.Properties.Appearance.Options.UseBackColor = true;
            this.txtTeamName.Properties.Appearance.Options.UseFont = true;
            this.txtTeamName.Properties.Appearance.Options.UseForeColor = true;
            this.txtTeamName.Size = new System.Drawing.Size(161, 20);
            this.txtTeamName.TabIndex = 1;
            // 
            // labelTeamCountry
            // 
            this.labelTeamCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTeamCountry.Appearance.Options.UseFont = true;
            this.labelTeamCountry.Location = new System.Drawing.Point(16, 156);
            this.labelTeamCountry.Name = "labelTeamCountry";
            this.labelTeamCountry.Size = new System.Drawing.Size(20, 14);
            this.labelTeamCountry.TabIndex = 11;
            this.labelTeamCountry.Text = "País";
            // 
            // txtTeamCity
            // 
            this.txtTeamCity.Location = new System.Drawing.Point(169, 123);
            this.txtTeamCity.Name = "txtTeamCity";
            this.txtTeamCity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTeamCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTeamCity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTeamCity.Properties.Appearance.Options.UseBackColor = true;
            this.txtTeamCity.Properties.Appearance.Options.UseFont = true;
            this.txtTeamCity.Properties.Appearance.Options.UseForeColor = true;
            this.txtTeamCity.Size = new System.Drawing.Size(161, 20);
            this.txtTeamCity.TabIndex = 4;
            // 
            // labelTeamCity
            // 
            this.labelTeamCity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTeamCity.Appearance.Options.UseFont = true;
            this.labelTeamCity.Location = new System.Drawing.Point(16, 126);
            this.labelTeamCity.Name = "labelTeamCity";
            this.labelTeamCity.Size = new System.Drawing.Size(36, 14);
            this.labelTeamCity.TabIndex = 9;
            this.labelTeamCity.Text = "Ciudad";
            // 
            // txtHiddenID
            // 
            this.txtHiddenID.Location = new System.Drawing.Point(12, 346);
            this.txtHiddenID.Name = "txtHiddenID";
            this.txtHiddenID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHiddenID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHiddenID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHiddenID.Properties.Appearance.Options.UseBackColor = true;
            this.txtHiddenID.Properties.Appearance.Options.UseFont = true;
            this.txtHiddenID.Properties.Appearance.Options.UseForeColor = true;
            this.txtHiddenID.Size = new System.Drawing.Size(67, 20);
            this.txtHiddenID.TabIndex = 59;
            this.txtHiddenID.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(472, 339);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(385, 339);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtHiddenPicName
            // 
            this.txtHiddenPicName.Location = new System.Drawing.Point(99, 346);
            this.txtHiddenPicName.Name = "txtHiddenPicName";
            this.txtHiddenPicName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHiddenPicName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHiddenPicName.Properties.Appearance.Options.UseBackColor = true;
            this.txtHiddenPicName.Properties.Appearance.Options.UseFont = true;
            this.txtHiddenPicName.Size = new System.Drawing.Size(61, 20);
            this.txtHiddenPicName.TabIndex = 77;
            this.txtHiddenPicName.Visible = false;
            // 
            // frmClub
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 378);
            this.Controls.Add(this.txtHiddenPicName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtHiddenID);
            this.Controls.Add(this.groupClub);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmClub.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClub";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmClub";
            ((System.ComponentModel.ISupportInitialize)(this.groupClub)).EndInit();
            this.groupClub.ResumeLayout(false);
            this.groupClub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebTeam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneTeam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTeamType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenPicName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupClub;
        private DevExpress.XtraEditors.TextEdit txtShortName;
        private DevExpress.XtraEditors.LabelControl labelShortName;
        private DevExpress.XtraEditors.TextEdit txtHiddenID;
        private DevExpress.XtraEditors.TextEdit txtTeamId;
        private DevExpress.XtraEditors.LabelControl labelTeamId;
        private DevExpress.XtraEditors.TextEdit txtWebTeam;
        private DevExpress.XtraEditors.LabelControl labelWebTeam;
        private DevExpress.XtraEditors.TextEdit txtPhoneTeam;
        private DevExpress.XtraEditors.TextEdit txtTeamEmail;
        private DevExpress.XtraEditors.ComboBoxEdit comboTeamType;
        private DevExpress.XtraEditors.LabelControl labelTeamType;
        private DevExpress.XtraEditors.LabelControl lblMailTeam;
        private DevExpress.XtraEditors.LabelControl labelPhoneTeam;
        private DevExpress.XtraEditors.LabelControl labelClubName;
        private DevExpress.XtraEditors.TextEdit txtTeamName;
        private DevExpress.XtraEditors.LabelControl labelTeamCountry;
        private DevExpress.XtraEditors.TextEdit txtTeamCity;
        private DevExpress.XtraEditors.LabelControl labelTeamCity;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPictureSwimmer;
        private System.Windows.Forms.PictureBox pictureSwimmer;
        private DevExpress.XtraEditors.TextEdit txtHiddenPicName;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPhotoSwimmer;
        private DevExpress.XtraEditors.SimpleButton btnCountry;
        private DevExpress.XtraEditors.PictureEdit picCountry;
        private DevExpress.XtraEditors.TextEdit textCountry;
    }
}
