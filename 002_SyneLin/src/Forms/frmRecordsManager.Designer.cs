using SyneLin.AppActions.Common;
namespace SyneLin.Forms
{
    partial class frmRecordsManager
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupRecords;
        private DevExpress.XtraTreeList.TreeList treeDetailRecords;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRecord;
        private DevExpress.XtraEditors.SimpleButton btnAddRecord;
        private DevExpress.XtraEditors.SimpleButton btnMaster;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLists;
        private DevExpress.XtraTreeList.TreeList treePreview;
        private DevExpress.Utils.ImageCollection imageTree;
        private System.Windows.Forms.StatusStrip statusRecords;
        private DevExpress.XtraEditors.SimpleButton btnGeneralRecords;
        private DevExpress.XtraEditors.SimpleButton btnLoadRecords;
        private DevExpress.XtraEditors.SimpleButton btnSaveRecords;
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;
        private DevExpress.XtraEditors.CheckEdit checkAutoUpdate;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraReports.UI.XRPictureBox logoTaltania;
        private DevExpress.XtraEditors.XtraOpenFileDialog openImportEntries;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecordsManager));
            this.groupRecords = new DevExpress.XtraEditors.GroupControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.checkAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.btnGeneralRecords = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadRecords = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveRecords = new DevExpress.XtraEditors.SimpleButton();
            this.statusRecords = new System.Windows.Forms.StatusStrip();
            this.treePreview = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnDeleteLists = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaster = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRecord = new DevExpress.XtraEditors.SimpleButton();
            this.treeDetailRecords = new DevExpress.XtraTreeList.TreeList();
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.logoTaltania = new DevExpress.XtraReports.UI.XRPictureBox();
            this.openImportEntries = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupRecords)).BeginInit();
            this.groupRecords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeDetailRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // groupRecords
            // 
            this.groupRecords.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.groupRecords.AppearanceCaption.Options.UseFont = true;
            this.groupRecords.Controls.Add(this.btnPrint);
            this.groupRecords.Controls.Add(this.checkAutoUpdate);
            this.groupRecords.Controls.Add(this.btnGeneralRecords);
            this.groupRecords.Controls.Add(this.btnLoadRecords);
            this.groupRecords.Controls.Add(this.btnSaveRecords);
            this.groupRecords.Controls.Add(this.statusRecords);
            this.groupRecords.Controls.Add(this.treePreview);
            this.groupRecords.Controls.Add(this.btnDeleteLists);
            this.groupRecords.Controls.Add(this.btnMaster);
            this.groupRecords.Controls.Add(this.btnDeleteRecord);
            this.groupRecords.Controls.Add(this.btnAddRecord);
            this.groupRecords.Controls.Add(this.treeDetailRecords);
            this.groupRecords.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupRecords.Location = new System.Drawing.Point(12, 3);
            this.groupRecords.Name = "groupRecords";
            this.groupRecords.Size = new System.Drawing.Size(1335, 643);
            this.groupRecords.TabIndex = 56;
            this.groupRecords.Text = "Inscripciones";
            this.groupRecords.Paint += new System.Windows.Forms.PaintEventHandler(this.groupRecords_Paint);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(298, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(39, 41);
            this.btnPrint.TabIndex = 86;
            this.btnPrint.ToolTip = "Add club";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // checkAutoUpdate
            // 
            this.checkAutoUpdate.EditValue = true;
            this.checkAutoUpdate.Location = new System.Drawing.Point(343, 46);
            this.checkAutoUpdate.Name = "checkAutoUpdate";
            this.checkAutoUpdate.Properties.Caption = "Update automatically Championships Records";
            this.checkAutoUpdate.Size = new System.Drawing.Size(356, 26);
            this.checkAutoUpdate.TabIndex = 85;
            this.checkAutoUpdate.CheckedChanged += new System.EventHandler(this.checkAutoUpdate_CheckedChanged);
            // 
            // btnGeneralRecords
            // 
            this.btnGeneralRecords.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnGeneralRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneralRecords.ImageOptions.Image")));
            this.btnGeneralRecords.Location = new System.Drawing.Point(14, 31);
            this.btnGeneralRecords.Name = "btnGeneralRecords";
            this.btnGeneralRecords.Size = new System.Drawing.Size(39, 41);
            this.btnGeneralRecords.TabIndex = 72;
            this.btnGeneralRecords.ToolTip = "Add event";
            this.btnGeneralRecords.Click += new System.EventHandler(this.btnGeneralRecords_Click);
            // 
            // btnLoadRecords
            // 
            this.btnLoadRecords.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLoadRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadRecords.ImageOptions.Image")));
            this.btnLoadRecords.Location = new System.Drawing.Point(216, 31);
            this.btnLoadRecords.Name = "btnLoadRecords";
            this.btnLoadRecords.Size = new System.Drawing.Size(39, 41);
            this.btnLoadRecords.TabIndex = 71;
            this.btnLoadRecords.ToolTip = "Add club";
            this.btnLoadRecords.Click += new System.EventHandler(this.btnLoadRecords_Click);
            // 
            // btnSaveRecords
            // 
            this.btnSaveRecords.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveRecords.ImageOptions.Image")));
            this.btnSaveRecords.Location = new System.Drawing.Point(257, 31);
            this.btnSaveRecords.Name = "btnSaveRecords";
            this.btnSaveRecords.Size = new System.Drawing.Size(39, 41);
            this.btnSaveRecords.TabIndex = 70;
            this.btnSaveRecords.ToolTip = "Add club";
            this.btnSaveRecords.Click += new System.EventHandler(this.btnSaveRecords_Click);
            // 
            // statusRecords
            // 
            this.statusRecords.Location = new System.Drawing.Point(0, 621);
            this.statusRecords.Name = "statusRecords";
            this.statusRecords.Size = new System.Drawing.Size(1335, 22);
            this.statusRecords.TabIndex = 68;
            this.statusRecords.Text = "statusStrip1";
            this.statusRecords.Visible = false;
            // 
            // treePreview
            // 
            this.treePreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treePreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.treePreview.Location = new System.Drawing.Point(14, 83);
            this.treePreview.Name = "treePreview";
            this.treePreview.OptionsBehavior.Editable = false;
            this.treePreview.Size = new System.Drawing.Size(270, 557);
            this.treePreview.StateImageList = this.imageTree;
            this.treePreview.TabIndex = 67;
            this.treePreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeViewRecords_NodeCellStyle);
            this.treePreview.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeViewRecords_FocusedNodeChanged);
            this.treePreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treePreview_CustomDrawColumnHeader);
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "today_32x32.png");
            this.imageTree.Images.SetKeyName(1, "time_32x32.png");
            this.imageTree.Images.SetKeyName(2, "botask_32x32.png");
            this.imageTree.Images.SetKeyName(3, "swimmer.png");
            this.imageTree.Images.SetKeyName(4, "16x16_relay green.png");
            this.imageTree.Images.SetKeyName(5, "formatastable_32x32.png");
            this.imageTree.Images.SetKeyName(6, "adateoccurring_32x32.png");
            this.imageTree.Images.SetKeyName(7, "chartsshowlegend_32x32.png");
            this.imageTree.Images.SetKeyName(8, "apply_32x32.png");
            this.imageTree.Images.SetKeyName(9, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(10, "question_32x32.png");
            this.imageTree.Images.SetKeyName(11, "16x16_male green.png");
            this.imageTree.Images.SetKeyName(12, "16x16_female green.png");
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
            this.imageTree.Images.SetKeyName(28, "16x16_relay green.png");
            this.imageTree.Images.SetKeyName(29, "moveup_32x32.png");
            this.imageTree.Images.SetKeyName(30, "movedown_32x32.png");
            this.imageTree.Images.SetKeyName(31, "checkered-flag.png");
            this.imageTree.Images.SetKeyName(32, "save_32x32.png");
            this.imageTree.Images.SetKeyName(33, "16x16-starcrono-verd.png");
            this.imageTree.Images.SetKeyName(34, "editcontact_32x32.png");
            this.imageTree.Images.SetKeyName(35, "best.png");
            this.imageTree.Images.SetKeyName(36, "second.png");
            this.imageTree.Images.SetKeyName(37, "third.png");
            this.imageTree.Images.SetKeyName(38, "icons8-q-32.png");
            this.imageTree.Images.SetKeyName(39, "help-web-button.png");
            this.imageTree.Images.SetKeyName(40, "ban.png");
            this.imageTree.Images.SetKeyName(41, "icons8-r-32.png");
            this.imageTree.Images.SetKeyName(42, "about_32x32.png");
            this.imageTree.Images.SetKeyName(43, "sands-of-time.png");
            this.imageTree.Images.SetKeyName(44, "print (3).png");
            this.imageTree.Images.SetKeyName(45, "time.png");
            this.imageTree.Images.SetKeyName(46, "16x16_run heat blue.png");
            this.imageTree.Images.SetKeyName(47, "export.png");
            this.imageTree.Images.SetKeyName(48, "export (1).png");
            this.imageTree.Images.SetKeyName(49, "icons8-a-50.png");
            this.imageTree.Images.SetKeyName(50, "icons8-b-50.png");
            this.imageTree.Images.SetKeyName(51, "icons8-c-50.png");
            this.imageTree.Images.SetKeyName(52, "icons8-d-50.png");
            this.imageTree.Images.SetKeyName(53, "16x16_run heat green.png");
            this.imageTree.Images.SetKeyName(54, "16x16-starcrono-blau.png");
            this.imageTree.Images.SetKeyName(55, "add_32x32.png");
            this.imageTree.Images.SetKeyName(56, "16x16-starcrono-verd.png");
            this.imageTree.Images.SetKeyName(57, "16x16-starcrono-roig.png");
            this.imageTree.Images.SetKeyName(58, "16x16-starcrono-groc.png");
            this.imageTree.Images.SetKeyName(59, "image (16).png");
            // 
            // btnDeleteLists
            // 
            this.btnDeleteLists.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDeleteLists.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLists.ImageOptions.Image")));
            this.btnDeleteLists.Location = new System.Drawing.Point(174, 31);
            this.btnDeleteLists.Name = "btnDeleteLists";
            this.btnDeleteLists.Size = new System.Drawing.Size(39, 41);
            this.btnDeleteLists.TabIndex = 66;
            this.btnDeleteLists.ToolTip = "Add event";
            this.btnDeleteLists.Click += new System.EventHandler(this.btnDeleteLists_Click);
            // 
            // btnMaster
            // 
            this.btnMaster.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMaster.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMaster.ImageOptions.Image")));
            this.btnMaster.Location = new System.Drawing.Point(54, 31);
            this.btnMaster.Name = "btnMaster";
            this.btnMaster.Size = new System.Drawing.Size(39, 41);
            this.btnMaster.TabIndex = 65;
            this.btnMaster.ToolTip = "Add event";
            this.btnMaster.Click += new System.EventHandler(this.btnMaster_Click);
            // 
            // btnDeleteRecord
            // 
            this.btnDeleteRecord.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDeleteRecord.Enabled = false;
            this.btnDeleteRecord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRecord.ImageOptions.Image")));
            this.btnDeleteRecord.Location = new System.Drawing.Point(134, 31);
            this.btnDeleteRecord.Name = "btnDeleteRecord";
            this.btnDeleteRecord.Size = new System.Drawing.Size(39, 41);
            this.btnDeleteRecord.TabIndex = 64;
            this.btnDeleteRecord.ToolTip = "Delete event";
            this.btnDeleteRecord.Click += new System.EventHandler(this.btnDeleteRecord_Click);
            // 
            // btnAddRecord
            // 
            this.btnAddRecord.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAddRecord.Enabled = false;
            this.btnAddRecord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRecord.ImageOptions.Image")));
            this.btnAddRecord.Location = new System.Drawing.Point(94, 31);
            this.btnAddRecord.Name = "btnAddRecord";
            this.btnAddRecord.Size = new System.Drawing.Size(39, 41);
            this.btnAddRecord.TabIndex = 63;
            this.btnAddRecord.ToolTip = "Add event";
            this.btnAddRecord.Click += new System.EventHandler(this.btnAddRecord_Click);
            // 
            // treeDetailRecords
            // 
            this.treeDetailRecords.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeDetailRecords.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.treeDetailRecords.Location = new System.Drawing.Point(290, 83);
            this.treeDetailRecords.Name = "treeDetailRecords";
            this.treeDetailRecords.OptionsBehavior.Editable = false;
            this.treeDetailRecords.Size = new System.Drawing.Size(1039, 557);
            this.treeDetailRecords.StateImageList = this.imageTree;
            this.treeDetailRecords.TabIndex = 56;
            this.treeDetailRecords.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            this.treeDetailRecords.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMeetPreview_FocusedNodeChanged);
            this.treeDetailRecords.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeDetailRecords_CustomDrawColumnHeader);
            this.treeDetailRecords.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeMeetPreview_PopupMenuShowing);
            this.treeDetailRecords.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeMeetPreview_CellValueChanged);
            // 
            // logoTaltania
            // 
            this.logoTaltania.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("logoTaltania.ImageSource"));
            this.logoTaltania.LocationFloat = new DevExpress.Utils.PointFloat(711.6667F, 10.00001F);
            this.logoTaltania.Name = "logoTaltania";
            this.logoTaltania.SizeF = new System.Drawing.SizeF(83.33334F, 79.99998F);
            this.logoTaltania.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.logoTaltania.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnCancel.AppearanceHovered.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(1264, 652);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 83;
            this.btnCancel.Text = "Exit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // frmRecordsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 698);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupRecords);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmRecordsManager.IconOptions.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRecordsManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRecordsManager";
            this.LocationChanged += new System.EventHandler(this.frmRecordsManager_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.groupRecords)).EndInit();
            this.groupRecords.ResumeLayout(false);
            this.groupRecords.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeDetailRecords)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
