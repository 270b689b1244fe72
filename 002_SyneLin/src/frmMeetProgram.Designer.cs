namespace SyneLin
{
    partial class frmMeetProgram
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeetProgram));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.ctrlTreeMeet = new ctrlTreeMeet();
            this.ctrlData = new SyneLin.Controls.ctrlMeetData();
            this.groupSettings = new DevExpress.XtraEditors.GroupControl();
            this.ctrlPoolPicture = new SyneLin.Controls.ctrlPool();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            this.groupSettings.SuspendLayout();
            this.SuspendLayout();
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
            // ctrlTreeMeet
            // 
            this.ctrlTreeMeet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTreeMeet.Location = new System.Drawing.Point(0, 0);
            this.ctrlTreeMeet.Name = "ctrlTreeMeet";
            this.ctrlTreeMeet.Size = new System.Drawing.Size(1940, 961);
            this.ctrlTreeMeet.TabIndex = 49;
            // 
            // ctrlData
            // 
            this.ctrlData.Location = new System.Drawing.Point(5, 25);
            this.ctrlData.Name = "ctrlData";
            this.ctrlData.Size = new System.Drawing.Size(333, 363);
            this.ctrlData.TabIndex = 50;
            this.ctrlData.Visible = false;
            // 
            // groupSettings
            // 
            this.groupSettings.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSettings.AppearanceCaption.Options.UseFont = true;
            this.groupSettings.Controls.Add(this.ctrlPoolPicture);
            this.groupSettings.Controls.Add(this.ctrlData);
            this.groupSettings.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupSettings.Location = new System.Drawing.Point(1160, 4);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new System.Drawing.Size(354, 799);
            this.groupSettings.TabIndex = 51;
            this.groupSettings.Text = "Meet Settings";
            this.groupSettings.Visible = false;
            this.groupSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSettings_Paint_1);
            // 
            // ctrlPoolPicture
            // 
            this.ctrlPoolPicture.Location = new System.Drawing.Point(5, 394);
            this.ctrlPoolPicture.Name = "ctrlPoolPicture";
            this.ctrlPoolPicture.Size = new System.Drawing.Size(664, 392);
            this.ctrlPoolPicture.TabIndex = 51;
            this.ctrlPoolPicture.Visible = false;
            // 
            // frmMeetProgram
            // 
            this.AllowMdiBar = true;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1940, 961);
            this.Controls.Add(this.groupSettings);
            this.Controls.Add(this.ctrlTreeMeet);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMeetProgram.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "frmMeetProgram";
            this.ShowMdiChildCaptionInParentTitle = true;
            this.Text = "Meet Program";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMeetProgram_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            this.groupSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ctrlTreeMeet ctrlTreeMeet;
        private DevExpress.Utils.ImageCollection imageTree;
        private SyneLin.Controls.ctrlMeetData ctrlData;
        private DevExpress.XtraEditors.GroupControl groupSettings;
        private SyneLin.Controls.ctrlPool ctrlPoolPicture;
    }
}
