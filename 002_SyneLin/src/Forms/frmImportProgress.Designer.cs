namespace SyneLin.Forms
{
    public partial class frmImportProgress
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTreeList.TreeList treeImport;

        private DevExpress.Utils.ImageCollection imageTree;

        private DevExpress.XtraEditors.XtraOpenFileDialog openMeetDialog;

        private DevExpress.XtraEditors.SimpleButton btnExit;

        private DevExpress.XtraEditors.GroupControl groupTree;

        private System.Windows.Forms.StatusStrip statusImport;

        private DevExpress.XtraEditors.ProgressBarControl importProgress;

        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportProgress));
            this.treeImport = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupTree = new DevExpress.XtraEditors.GroupControl();
            this.statusImport = new System.Windows.Forms.StatusStrip();
            this.importProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTree)).BeginInit();
            this.groupTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importProgress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeImport
            // 
            this.treeImport.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeImport.Location = new System.Drawing.Point(0, 0);
            this.treeImport.Name = "treeImport";
            this.treeImport.OptionsBehavior.Editable = false;
            this.treeImport.Size = new System.Drawing.Size(271, 225);
            this.treeImport.StateImageList = this.imageTree;
            this.treeImport.TabIndex = 57;
            this.treeImport.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeImport_NodeCellStyle);
            this.treeImport.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeImport_CustomDrawColumnHeader);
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
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnExit.Location = new System.Drawing.Point(75, 238);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 30);
            this.btnExit.TabIndex = 62;
            this.btnExit.Text = "Exit";
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupTree
            // 
            this.groupTree.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTree.AppearanceCaption.Options.UseFont = true;
            this.groupTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.groupTree.Controls.Add(this.statusImport);
            this.groupTree.Controls.Add(this.treeImport);
            this.groupTree.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTree.Location = new System.Drawing.Point(0, 7);
            this.groupTree.Name = "groupTree";
            this.groupTree.Size = new System.Drawing.Size(271, 225);
            this.groupTree.TabIndex = 63;
            this.groupTree.Text = "Import Process Status";
            this.groupTree.Paint += new System.Windows.Forms.PaintEventHandler(this.groupTree_Paint);
            // 
            // statusImport
            // 
            this.statusImport.Location = new System.Drawing.Point(0, 203);
            this.statusImport.Name = "statusImport";
            this.statusImport.Size = new System.Drawing.Size(271, 22);
            this.statusImport.TabIndex = 58;
            this.statusImport.Text = "statusStrip1";
            // 
            // importProgress
            // 
            this.importProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.importProgress.Location = new System.Drawing.Point(0, 281);
            this.importProgress.Name = "importProgress";
            this.importProgress.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.importProgress.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.importProgress.Size = new System.Drawing.Size(280, 18);
            this.importProgress.TabIndex = 65;
            // 
            // frmImportProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 299);
            this.Controls.Add(this.importProgress);
            this.Controls.Add(this.groupTree);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuanoVik";
            this.Shown += new System.EventHandler(this.frmImportProgress_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.treeImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTree)).EndInit();
            this.groupTree.ResumeLayout(false);
            this.groupTree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importProgress.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
