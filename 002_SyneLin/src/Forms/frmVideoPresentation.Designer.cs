namespace SyneLin.Forms
{
    partial class frmVideoPresentation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoPresentation));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupVideoWall = new DevExpress.XtraEditors.GroupControl();
            this.checkPhoto = new DevExpress.XtraEditors.CheckEdit();
            this.radioVideo = new DevExpress.XtraEditors.RadioGroup();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.btnTurnoff = new DevExpress.XtraEditors.SimpleButton();
            this.btnTurnOn = new DevExpress.XtraEditors.SimpleButton();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.groupSeconds = new DevExpress.XtraEditors.GroupControl();
            this.labelSeconds = new DevExpress.XtraEditors.LabelControl();
            this.textSec = new DevExpress.XtraEditors.TextEdit();
            this.checkAuto = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVideoWall)).BeginInit();
            this.groupVideoWall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioVideo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSeconds)).BeginInit();
            this.groupSeconds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuto.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.imageTree.Images.SetKeyName(28, "couple.png");
            this.imageTree.Images.SetKeyName(29, "moveup_32x32.png");
            this.imageTree.Images.SetKeyName(30, "movedown_32x32.png");
            this.imageTree.Images.SetKeyName(31, "checkered-flag.png");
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
            this.imageTree.Images.SetKeyName(43, "sands-of-time.png");
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExit.Location = new System.Drawing.Point(352, 433);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(81, 27);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupVideoWall
            // 
            this.groupVideoWall.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupVideoWall.AppearanceCaption.Options.UseFont = true;
            this.groupVideoWall.Controls.Add(this.checkPhoto);
            this.groupVideoWall.Controls.Add(this.radioVideo);
            this.groupVideoWall.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupVideoWall.Location = new System.Drawing.Point(5, 12);
            this.groupVideoWall.Name = "groupVideoWall";
            this.groupVideoWall.Size = new System.Drawing.Size(517, 98);
            this.groupVideoWall.TabIndex = 64;
            this.groupVideoWall.Text = "Import Process Status";
            this.groupVideoWall.Paint += new System.Windows.Forms.PaintEventHandler(this.groupVideoWall_Paint);
            // 
            // checkPhoto
            // 
            this.checkPhoto.EditValue = true;
            this.checkPhoto.Location = new System.Drawing.Point(9, 64);
            this.checkPhoto.Name = "checkPhoto";
            this.checkPhoto.Properties.Caption = "Show swimmer picture if available";
            this.checkPhoto.Size = new System.Drawing.Size(316, 26);
            this.checkPhoto.TabIndex = 1;
            // 
            // radioVideo
            // 
            this.radioVideo.Location = new System.Drawing.Point(5, 27);
            this.radioVideo.Name = "radioVideo";
            this.radioVideo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioVideo.Properties.Appearance.Options.UseBackColor = true;
            this.radioVideo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioVideo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "From slowest to fastest"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Ascending"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Descending")});
            this.radioVideo.Size = new System.Drawing.Size(507, 31);
            this.radioVideo.TabIndex = 0;
            this.radioVideo.SelectedIndexChanged += new System.EventHandler(this.radioVideo_SelectedIndexChanged);
            // 
            // btnAccept
            // 
            this.btnAccept.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnAccept.Appearance.Options.UseBackColor = true;
            this.btnAccept.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAccept.Location = new System.Drawing.Point(441, 433);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(81, 27);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Tag = "";
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnTurnoff
            // 
            this.btnTurnoff.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTurnoff.Appearance.Options.UseBackColor = true;
            this.btnTurnoff.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTurnoff.Location = new System.Drawing.Point(93, 433);
            this.btnTurnoff.Name = "btnTurnoff";
            this.btnTurnoff.Size = new System.Drawing.Size(81, 27);
            this.btnTurnoff.TabIndex = 71;
            this.btnTurnoff.Text = "Turn Off";
            this.btnTurnoff.Click += new System.EventHandler(this.btnTurnoff_Click);
            // 
            // btnTurnOn
            // 
            this.btnTurnOn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTurnOn.Appearance.Options.UseBackColor = true;
            this.btnTurnOn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTurnOn.Location = new System.Drawing.Point(6, 433);
            this.btnTurnOn.Name = "btnTurnOn";
            this.btnTurnOn.Size = new System.Drawing.Size(81, 27);
            this.btnTurnOn.TabIndex = 72;
            this.btnTurnOn.Tag = "";
            this.btnTurnOn.Text = "Turn On";
            this.btnTurnOn.Click += new System.EventHandler(this.btnTurnOn_Click);
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeMeetPreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Location = new System.Drawing.Point(5, 116);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.Size = new System.Drawing.Size(517, 311);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 73;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            this.treeMeetPreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeMeetPreview_CustomDrawColumnHeader);
            // 
            // groupSeconds
            // 
            this.groupSeconds.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSeconds.AppearanceCaption.Options.UseFont = true;
            this.groupSeconds.Controls.Add(this.labelSeconds);
            this.groupSeconds.Controls.Add(this.textSec);
            this.groupSeconds.Controls.Add(this.checkAuto);
            this.groupSeconds.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupSeconds.Location = new System.Drawing.Point(14, 3);
            this.groupSeconds.Name = "groupSeconds";
            this.groupSeconds.Size = new System.Drawing.Size(517, 46);
            this.groupSeconds.TabIndex = 74;
            this.groupSeconds.Text = "Import Process Status";
            this.groupSeconds.Visible = false;
            this.groupSeconds.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSeconds_Paint);
            // 
            // labelSeconds
            // 
            this.labelSeconds.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSeconds.Appearance.Options.UseFont = true;
            this.labelSeconds.Location = new System.Drawing.Point(347, 30);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(113, 13);
            this.labelSeconds.TabIndex = 70;
            this.labelSeconds.Text = "Seconds between lanes";
            // 
            // textSec
            // 
            this.textSec.Location = new System.Drawing.Point(477, 30);
            this.textSec.Name = "textSec";
            this.textSec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textSec.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textSec.Properties.Appearance.Options.UseBackColor = true;
            this.textSec.Properties.Appearance.Options.UseForeColor = true;
            this.textSec.Size = new System.Drawing.Size(35, 20);
            this.textSec.TabIndex = 69;
            this.textSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSec_KeyPress);
            // 
            // checkAuto
            // 
            this.checkAuto.EditValue = true;
            this.checkAuto.Location = new System.Drawing.Point(9, 24);
            this.checkAuto.Name = "checkAuto";
            this.checkAuto.Properties.Caption = "Automatic swimmers introduction";
            this.checkAuto.Size = new System.Drawing.Size(198, 26);
            this.checkAuto.TabIndex = 0;
            this.checkAuto.CheckedChanged += new System.EventHandler(this.checkAuto_CheckedChanged);
            // 
            // frmVideoPresentation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 472);
            this.Controls.Add(this.treeMeetPreview);
            this.Controls.Add(this.btnTurnOn);
            this.Controls.Add(this.btnTurnoff);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupVideoWall);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupSeconds);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmVideoPresentation.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmVideoPresentation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuanoVik";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVideoWall)).EndInit();
            this.groupVideoWall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioVideo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSeconds)).EndInit();
            this.groupSeconds.ResumeLayout(false);
            this.groupSeconds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.GroupControl groupVideoWall;
        private DevExpress.XtraEditors.RadioGroup radioVideo;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.SimpleButton btnTurnoff;
        private DevExpress.XtraEditors.SimpleButton btnTurnOn;
        private DevExpress.XtraTreeList.TreeList treeMeetPreview;
        private DevExpress.XtraEditors.GroupControl groupSeconds;
        private DevExpress.XtraEditors.CheckEdit checkAuto;
        private DevExpress.XtraEditors.LabelControl labelSeconds;
        private DevExpress.XtraEditors.TextEdit textSec;
        private DevExpress.XtraEditors.CheckEdit checkPhoto;
    }
}
