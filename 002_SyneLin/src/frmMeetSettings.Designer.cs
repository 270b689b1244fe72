namespace SyneLin
{
    partial class frmMeetSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeetSettings));
            this.btnMeetPrev = new DevExpress.XtraEditors.SimpleButton();
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.ctrlData = new SyneLin.Controls.ctrlMeetData();
            this.ctrlPoolPicture = new SyneLin.Controls.ctrlPool();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnMeetNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMeetPrev
            // 
            this.btnMeetPrev.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetPrev.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMeetPrev.Location = new System.Drawing.Point(0, 408);
            this.btnMeetPrev.Name = "btnMeetPrev";
            this.btnMeetPrev.Size = new System.Drawing.Size(114, 29);
            this.btnMeetPrev.TabIndex = 7;
            this.btnMeetPrev.Text = "Previous";
            this.btnMeetPrev.Click += new System.EventHandler(this.btnMeetPrev_Click);
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupData.Controls.Add(this.ctrlData);
            this.groupData.Controls.Add(this.ctrlPoolPicture);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupData.Location = new System.Drawing.Point(-2, 12);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(676, 390);
            this.groupData.TabIndex = 41;
            this.groupData.Text = "Asistente creación competición - Datos técnicos";
            // 
            // ctrlData
            // 
            this.ctrlData.Location = new System.Drawing.Point(4, 4);
            this.ctrlData.Name = "ctrlData";
            this.ctrlData.Size = new System.Drawing.Size(333, 363);
            this.ctrlData.TabIndex = 77;
            // 
            // ctrlPoolPicture
            // 
            this.ctrlPoolPicture.Location = new System.Drawing.Point(336, 3);
            this.ctrlPoolPicture.Name = "ctrlPoolPicture";
            this.ctrlPoolPicture.Size = new System.Drawing.Size(337, 384);
            this.ctrlPoolPicture.TabIndex = 76;
            // 
            // imageTree
            // 
            this.imageTree.ImageSize = new System.Drawing.Size(300, 300);
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "10_LANES.png");
            this.imageTree.Images.SetKeyName(1, "9_LANES.png");
            this.imageTree.Images.SetKeyName(2, "8_LANES.png");
            this.imageTree.Images.SetKeyName(3, "7_LANES.png");
            this.imageTree.Images.SetKeyName(4, "6_LANES.png");
            this.imageTree.Images.SetKeyName(5, "5_LANES.png");
            this.imageTree.Images.SetKeyName(6, "4_LANES.png");
            // 
            // btnMeetNext
            // 
            this.btnMeetNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetNext.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMeetNext.Location = new System.Drawing.Point(560, 408);
            this.btnMeetNext.Name = "btnMeetNext";
            this.btnMeetNext.Size = new System.Drawing.Size(114, 29);
            this.btnMeetNext.TabIndex = 42;
            this.btnMeetNext.Text = "Next";
            this.btnMeetNext.Click += new System.EventHandler(this.btnMeetNext_Click_1);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClose.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(440, 408);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 29);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMeetSettings
            // 
            this.AllowMdiBar = true;
            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 439);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnMeetNext);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.btnMeetPrev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMeetSettings";
            this.ShowMdiChildCaptionInParentTitle = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dorrotra Meet Manager - Datos técnicos competición";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMeetSettings_FormClosed);
            this.Load += new System.EventHandler(this.frmMeetSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnMeetPrev;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.SimpleButton btnMeetNext;
        private SyneLin.Controls.ctrlPool ctrlPoolPicture;
        private SyneLin.Controls.ctrlMeetData ctrlData;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
