namespace SyneLin
{
    partial class frmMeetBasicData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeetBasicData));
            this.labelMeetName = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetName = new DevExpress.XtraEditors.TextEdit();
            this.labelMeetPath = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetPath = new DevExpress.XtraEditors.TextEdit();
            this.btnMeetPath = new DevExpress.XtraEditors.SimpleButton();
            this.txtMeetCity = new DevExpress.XtraEditors.TextEdit();
            this.labelMeetCity = new DevExpress.XtraEditors.LabelControl();
            this.labelMeetCountry = new DevExpress.XtraEditors.LabelControl();
            this.btnMeetNext = new DevExpress.XtraEditors.SimpleButton();
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.labelInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.groupMainData = new DevExpress.XtraEditors.GroupControl();
            this.btnCountry = new DevExpress.XtraEditors.SimpleButton();
            this.picCountry = new DevExpress.XtraEditors.PictureEdit();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.groupMeets = new DevExpress.XtraEditors.GroupControl();
            this.labelSelection = new DevExpress.XtraEditors.LabelControl();
            this.meetsList = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.radioMeet = new DevExpress.XtraEditors.RadioGroup();
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.btnMeetPrev = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMainData)).BeginInit();
            this.groupMainData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMeets)).BeginInit();
            this.groupMeets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meetsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioMeet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMeetName
            // 
            this.labelMeetName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetName.Appearance.Options.UseFont = true;
            this.labelMeetName.Location = new System.Drawing.Point(31, 27);
            this.labelMeetName.Name = "labelMeetName";
            this.labelMeetName.Size = new System.Drawing.Size(113, 14);
            this.labelMeetName.TabIndex = 0;
            this.labelMeetName.Text = "Nombre competición";
            // 
            // txtMeetName
            // 
            this.txtMeetName.Location = new System.Drawing.Point(193, 24);
            this.txtMeetName.Name = "txtMeetName";
            this.txtMeetName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetName.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetName.Properties.Appearance.Options.UseFont = true;
            this.txtMeetName.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetName.Size = new System.Drawing.Size(229, 20);
            this.txtMeetName.TabIndex = 1;
            // 
            // labelMeetPath
            // 
            this.labelMeetPath.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetPath.Appearance.Options.UseFont = true;
            this.labelMeetPath.Location = new System.Drawing.Point(31, 56);
            this.labelMeetPath.Name = "labelMeetPath";
            this.labelMeetPath.Size = new System.Drawing.Size(109, 14);
            this.labelMeetPath.TabIndex = 3;
            this.labelMeetPath.Text = "Fichero competición";
            // 
            // txtMeetPath
            // 
            this.txtMeetPath.Location = new System.Drawing.Point(193, 53);
            this.txtMeetPath.Name = "txtMeetPath";
            this.txtMeetPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetPath.Properties.Appearance.Options.UseFont = true;
            this.txtMeetPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetPath.Size = new System.Drawing.Size(229, 20);
            this.txtMeetPath.TabIndex = 2;
            // 
            // btnMeetPath
            // 
            this.btnMeetPath.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMeetPath.Appearance.Options.UseFont = true;
            this.btnMeetPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetPath.ImageOptions.Image")));
            this.btnMeetPath.Location = new System.Drawing.Point(428, 53);
            this.btnMeetPath.Name = "btnMeetPath";
            this.btnMeetPath.Size = new System.Drawing.Size(22, 20);
            this.btnMeetPath.TabIndex = 3;
            this.btnMeetPath.Click += new System.EventHandler(this.btnMeetPath_Click);
            // 
            // txtMeetCity
            // 
            this.txtMeetCity.Location = new System.Drawing.Point(193, 82);
            this.txtMeetCity.Name = "txtMeetCity";
            this.txtMeetCity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetCity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetCity.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetCity.Properties.Appearance.Options.UseFont = true;
            this.txtMeetCity.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetCity.Size = new System.Drawing.Size(229, 20);
            this.txtMeetCity.TabIndex = 6;
            // 
            // labelMeetCity
            // 
            this.labelMeetCity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCity.Appearance.Options.UseFont = true;
            this.labelMeetCity.Location = new System.Drawing.Point(31, 85);
            this.labelMeetCity.Name = "labelMeetCity";
            this.labelMeetCity.Size = new System.Drawing.Size(36, 14);
            this.labelMeetCity.TabIndex = 9;
            this.labelMeetCity.Text = "Ciudad";
            // 
            // labelMeetCountry
            // 
            this.labelMeetCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCountry.Appearance.Options.UseFont = true;
            this.labelMeetCountry.Location = new System.Drawing.Point(31, 115);
            this.labelMeetCountry.Name = "labelMeetCountry";
            this.labelMeetCountry.Size = new System.Drawing.Size(20, 14);
            this.labelMeetCountry.TabIndex = 11;
            this.labelMeetCountry.Text = "País";
            // 
            // btnMeetNext
            // 
            this.btnMeetNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetNext.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMeetNext.Location = new System.Drawing.Point(560, 399);
            this.btnMeetNext.Name = "btnMeetNext";
            this.btnMeetNext.Size = new System.Drawing.Size(114, 29);
            this.btnMeetNext.TabIndex = 9;
            this.btnMeetNext.Text = "Next";
            this.btnMeetNext.Click += new System.EventHandler(this.btnMeetNext_Click);
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupData.Controls.Add(this.labelInfo2);
            this.groupData.Controls.Add(this.labelInfo1);
            this.groupData.Controls.Add(this.pictureEdit1);
            this.groupData.Controls.Add(this.groupMainData);
            this.groupData.Controls.Add(this.groupMeets);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupData.Location = new System.Drawing.Point(-2, 12);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(676, 379);
            this.groupData.TabIndex = 41;
            // 
            // labelInfo2
            // 
            this.labelInfo2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.labelInfo2.Appearance.Options.UseFont = true;
            this.labelInfo2.Appearance.Options.UseForeColor = true;
            this.labelInfo2.Location = new System.Drawing.Point(216, 56);
            this.labelInfo2.Name = "labelInfo2";
            this.labelInfo2.Size = new System.Drawing.Size(122, 19);
            this.labelInfo2.TabIndex = 14;
            this.labelInfo2.Text = "Basic information";
            // 
            // labelInfo1
            // 
            this.labelInfo1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo1.Appearance.Options.UseFont = true;
            this.labelInfo1.Location = new System.Drawing.Point(216, 25);
            this.labelInfo1.Name = "labelInfo1";
            this.labelInfo1.Size = new System.Drawing.Size(179, 25);
            this.labelInfo1.TabIndex = 13;
            this.labelInfo1.Text = "Create a new meet";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(3, -1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(198, 381);
            this.pictureEdit1.TabIndex = 12;
            // 
            // groupMainData
            // 
            this.groupMainData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupMainData.Controls.Add(this.btnCountry);
            this.groupMainData.Controls.Add(this.picCountry);
            this.groupMainData.Controls.Add(this.textCountry);
            this.groupMainData.Controls.Add(this.labelMeetName);
            this.groupMainData.Controls.Add(this.labelMeetCity);
            this.groupMainData.Controls.Add(this.btnMeetPath);
            this.groupMainData.Controls.Add(this.txtMeetCity);
            this.groupMainData.Controls.Add(this.txtMeetName);
            this.groupMainData.Controls.Add(this.txtMeetPath);
            this.groupMainData.Controls.Add(this.labelMeetCountry);
            this.groupMainData.Controls.Add(this.labelMeetPath);
            this.groupMainData.Location = new System.Drawing.Point(207, 109);
            this.groupMainData.Name = "groupMainData";
            this.groupMainData.Size = new System.Drawing.Size(459, 178);
            this.groupMainData.TabIndex = 15;
            // 
            // btnCountry
            // 
            this.btnCountry.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCountry.Appearance.Options.UseBorderColor = true;
            this.btnCountry.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCountry.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCountry.ImageOptions.Image")));
            this.btnCountry.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCountry.Location = new System.Drawing.Point(381, 115);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(31, 18);
            this.btnCountry.TabIndex = 8;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // picCountry
            // 
            this.picCountry.EditValue = resources.GetObject("picCountry.EditValue");
            this.picCountry.Location = new System.Drawing.Point(418, 108);
            this.picCountry.Name = "picCountry";
            this.picCountry.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCountry.Properties.Appearance.Options.UseBackColor = true;
            this.picCountry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCountry.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCountry.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCountry.Size = new System.Drawing.Size(32, 32);
            this.picCountry.TabIndex = 103;
            this.picCountry.Visible = false;
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(193, 113);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCountry.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.Appearance.Options.UseBackColor = true;
            this.textCountry.Properties.Appearance.Options.UseFont = true;
            this.textCountry.Properties.Appearance.Options.UseForeColor = true;
            this.textCountry.Size = new System.Drawing.Size(182, 20);
            this.textCountry.TabIndex = 7;
            this.textCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textCountry_KeyUp);
            // 
            // groupMeets
            // 
            this.groupMeets.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupMeets.Controls.Add(this.labelSelection);
            this.groupMeets.Controls.Add(this.meetsList);
            this.groupMeets.Controls.Add(this.radioMeet);
            this.groupMeets.Location = new System.Drawing.Point(207, 92);
            this.groupMeets.Name = "groupMeets";
            this.groupMeets.Size = new System.Drawing.Size(459, 262);
            this.groupMeets.TabIndex = 16;
            // 
            // labelSelection
            // 
            this.labelSelection.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelSelection.Appearance.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelection.Appearance.Options.UseFont = true;
            this.labelSelection.Location = new System.Drawing.Point(21, 13);
            this.labelSelection.Name = "labelSelection";
            this.labelSelection.Size = new System.Drawing.Size(239, 17);
            this.labelSelection.TabIndex = 67;
            this.labelSelection.Text = "Select one of the available meet types:";
            // 
            // meetsList
            // 
            this.meetsList.Appearance.BackColor = System.Drawing.Color.Black;
            this.meetsList.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meetsList.Appearance.Options.UseBackColor = true;
            this.meetsList.Appearance.Options.UseFont = true;
            this.meetsList.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.meetsList.ImageList = this.imageTree;
            this.meetsList.Location = new System.Drawing.Point(9, 77);
            this.meetsList.Name = "meetsList";
            this.meetsList.Size = new System.Drawing.Size(441, 173);
            this.meetsList.TabIndex = 65;
            this.meetsList.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.meetsList_DrawItem);
            this.meetsList.DoubleClick += new System.EventHandler(this.meetsList_DoubleClick);
            // 
            // imageTree
            // 
            this.imageTree.ImageSize = new System.Drawing.Size(64, 32);
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "isl.png");
            this.imageTree.Images.SetKeyName(1, "fina.png");
            this.imageTree.Images.SetKeyName(2, "len.png");
            // 
            // radioMeet
            // 
            this.radioMeet.Location = new System.Drawing.Point(17, 36);
            this.radioMeet.Name = "radioMeet";
            this.radioMeet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioMeet.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Blank meet", true, "Blank"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Meets samples", true, "Meets samples")});
            this.radioMeet.Size = new System.Drawing.Size(320, 35);
            this.radioMeet.TabIndex = 0;
            this.radioMeet.SelectedIndexChanged += new System.EventHandler(this.radioMeet_SelectedIndexChanged);
            // 
            // btnMeetPrev
            // 
            this.btnMeetPrev.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetPrev.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMeetPrev.Location = new System.Drawing.Point(1, 399);
            this.btnMeetPrev.Name = "btnMeetPrev";
            this.btnMeetPrev.Size = new System.Drawing.Size(114, 29);
            this.btnMeetPrev.TabIndex = 42;
            this.btnMeetPrev.Text = "Previous";
            this.btnMeetPrev.Click += new System.EventHandler(this.btnMeetPrev_Click);
            // 
            // frmMeetBasicData
            // 
            this.AllowMdiBar = true;
            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 439);
            this.Controls.Add(this.btnMeetPrev);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.btnMeetNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMeetBasicData.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMeetBasicData";
            this.ShowMdiChildCaptionInParentTitle = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dorrotra Meet Manager - Datos básicos competición";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMeetBasicData_FormClosed);
            this.Load += new System.EventHandler(this.frmMeetBasicData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMainData)).EndInit();
            this.groupMainData.ResumeLayout(false);
            this.groupMainData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMeets)).EndInit();
            this.groupMeets.ResumeLayout(false);
            this.groupMeets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meetsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioMeet.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelMeetName;
        private DevExpress.XtraEditors.TextEdit txtMeetName;
        private DevExpress.XtraEditors.LabelControl labelMeetPath;
        private DevExpress.XtraEditors.TextEdit txtMeetPath;
        private DevExpress.XtraEditors.SimpleButton btnMeetPath;
        private DevExpress.XtraEditors.TextEdit txtMeetCity;
        private DevExpress.XtraEditors.LabelControl labelMeetCity;
        private DevExpress.XtraEditors.LabelControl labelMeetCountry;
        private DevExpress.XtraEditors.SimpleButton btnMeetNext;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelInfo1;
        private DevExpress.XtraEditors.LabelControl labelInfo2;
        private DevExpress.XtraEditors.GroupControl groupMainData;
        private DevExpress.XtraEditors.SimpleButton btnMeetPrev;
        private DevExpress.XtraEditors.GroupControl groupMeets;
        private DevExpress.XtraEditors.RadioGroup radioMeet;
        private DevExpress.XtraEditors.LabelControl labelSelection;
        private DevExpress.XtraEditors.ImageListBoxControl meetsList;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.SimpleButton btnCountry;
        private DevExpress.XtraEditors.PictureEdit picCountry;
        private DevExpress.XtraEditors.TextEdit textCountry;
    }
}
