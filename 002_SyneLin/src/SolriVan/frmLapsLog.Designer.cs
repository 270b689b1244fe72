namespace SyneLin.SolriVan
{
    partial class frmLapsLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLapsLog));
            this.miniToolStrip = new System.Windows.Forms.StatusStrip();
            this.statusRace = new System.Windows.Forms.StatusStrip();
            this.tabLog = new DevExpress.XtraTab.XtraTabControl();
            this.touchpadTab = new DevExpress.XtraTab.XtraTabPage();
            this.treeTP = new DevExpress.XtraTreeList.TreeList();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.buttonTab = new DevExpress.XtraTab.XtraTabPage();
            this.treeBT = new DevExpress.XtraTreeList.TreeList();
            this.relayPadTab = new DevExpress.XtraTab.XtraTabPage();
            this.treeRP = new DevExpress.XtraTreeList.TreeList();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabLog)).BeginInit();
            this.tabLog.SuspendLayout();
            this.touchpadTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            this.buttonTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeBT)).BeginInit();
            this.relayPadTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeRP)).BeginInit();
            this.SuspendLayout();
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "Selección de nuevo elemento";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Location = new System.Drawing.Point(1, 1);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(530, 22);
            this.miniToolStrip.TabIndex = 25;
            // 
            // statusRace
            // 
            this.statusRace.Location = new System.Drawing.Point(2, 146);
            this.statusRace.Name = "statusRace";
            this.statusRace.Size = new System.Drawing.Size(530, 22);
            this.statusRace.TabIndex = 25;
            this.statusRace.Text = "statusStrip1";
            // 
            // tabLog
            // 
            this.tabLog.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabLog.Appearance.Options.UseFont = true;
            this.tabLog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tabLog.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tabLog.Location = new System.Drawing.Point(2, 12);
            this.tabLog.Name = "tabLog";
            this.tabLog.SelectedTabPage = this.touchpadTab;
            this.tabLog.Size = new System.Drawing.Size(347, 322);
            this.tabLog.TabIndex = 83;
            this.tabLog.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.touchpadTab,
            this.buttonTab,
            this.relayPadTab});
            // 
            // touchpadTab
            // 
            this.touchpadTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.touchpadTab.Controls.Add(this.treeTP);
            this.touchpadTab.Name = "touchpadTab";
            this.touchpadTab.Size = new System.Drawing.Size(345, 297);
            this.touchpadTab.Text = "Touchpads Times";
            // 
            // treeTP
            // 
            this.treeTP.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeTP.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeTP.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeTP.Location = new System.Drawing.Point(0, 0);
            this.treeTP.Name = "treeTP";
            this.treeTP.OptionsBehavior.Editable = false;
            this.treeTP.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeTP.Size = new System.Drawing.Size(345, 297);
            this.treeTP.StateImageList = this.imageList;
            this.treeTP.TabIndex = 60;
            this.treeTP.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeTP_NodeCellStyle);
            this.treeTP.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeTP_CustomDrawColumnHeader);
            this.treeTP.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeTP_CellValueChanged);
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
            this.imageList.Images.SetKeyName(8, "sands-of-time.png");
            this.imageList.Images.SetKeyName(9, "plug-silhouette.png");
            this.imageList.Images.SetKeyName(10, "icon.png");
            this.imageList.Images.SetKeyName(11, "document.png");
            this.imageList.Images.SetKeyName(12, "FotoJet (1).png");
            this.imageList.Images.SetKeyName(13, "joystick.png");
            this.imageList.Images.SetKeyName(14, "water-sport (2).png");
            this.imageList.Images.SetKeyName(15, "convert_32x32.png");
            this.imageList.Images.SetKeyName(16, "redo_32x32.png");
            this.imageList.Images.SetKeyName(17, "swimmer (3).png");
            this.imageList.Images.SetKeyName(18, "checkered-flag (1).png");
            this.imageList.Images.SetKeyName(19, "timer (4).png");
            this.imageList.Images.SetKeyName(20, "bluetooth (10).png");
            this.imageList.Images.SetKeyName(21, "log.png");
            this.imageList.Images.SetKeyName(22, "bluetooth.png");
            this.imageList.Images.SetKeyName(23, "whistle.png");
            this.imageList.Images.SetKeyName(24, "bluetooth (5).png");
            this.imageList.Images.SetKeyName(25, "bluetooth (4).png");
            // 
            // buttonTab
            // 
            this.buttonTab.Controls.Add(this.treeBT);
            this.buttonTab.Name = "buttonTab";
            this.buttonTab.Size = new System.Drawing.Size(345, 297);
            this.buttonTab.Text = "Buttons Times";
            // 
            // treeBT
            // 
            this.treeBT.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeBT.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeBT.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeBT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeBT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeBT.Location = new System.Drawing.Point(0, 0);
            this.treeBT.Name = "treeBT";
            this.treeBT.OptionsBehavior.Editable = false;
            this.treeBT.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeBT.Size = new System.Drawing.Size(345, 297);
            this.treeBT.StateImageList = this.imageList;
            this.treeBT.TabIndex = 61;
            this.treeBT.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeBT_NodeCellStyle);
            this.treeBT.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeBT_CustomDrawColumnHeader);
            this.treeBT.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeBT_CellValueChanged);
            // 
            // relayPadTab
            // 
            this.relayPadTab.Controls.Add(this.treeRP);
            this.relayPadTab.Name = "relayPadTab";
            this.relayPadTab.Size = new System.Drawing.Size(345, 297);
            this.relayPadTab.Text = "Relaypads Times";
            // 
            // treeRP
            // 
            this.treeRP.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeRP.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeRP.CustomizationFormBounds = new System.Drawing.Rectangle(730, 352, 260, 232);
            this.treeRP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeRP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeRP.Location = new System.Drawing.Point(0, 0);
            this.treeRP.Name = "treeRP";
            this.treeRP.OptionsBehavior.Editable = false;
            this.treeRP.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeRP.Size = new System.Drawing.Size(345, 297);
            this.treeRP.StateImageList = this.imageList;
            this.treeRP.TabIndex = 61;
            this.treeRP.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeRP_NodeCellStyle);
            this.treeRP.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeRP_CustomDrawColumnHeader);
            this.treeRP.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeRP_CellValueChanged);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(267, 340);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 85;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(180, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 84;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmLapsLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 389);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmLapsLog.IconOptions.Icon")));
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLapsLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolriVan";
            ((System.ComponentModel.ISupportInitialize)(this.tabLog)).EndInit();
            this.tabLog.ResumeLayout(false);
            this.touchpadTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            this.buttonTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeBT)).EndInit();
            this.relayPadTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeRP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.StatusStrip miniToolStrip;
        private System.Windows.Forms.StatusStrip statusRace;
        private DevExpress.XtraTab.XtraTabControl tabLog;
        private DevExpress.XtraTab.XtraTabPage touchpadTab;
        private DevExpress.XtraTreeList.TreeList treeTP;
        private DevExpress.XtraTab.XtraTabPage buttonTab;
        private DevExpress.XtraTab.XtraTabPage relayPadTab;
        private DevExpress.XtraTreeList.TreeList treeBT;
        private DevExpress.XtraTreeList.TreeList treeRP;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
