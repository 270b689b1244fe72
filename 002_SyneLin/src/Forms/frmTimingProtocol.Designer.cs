namespace SyneLin.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    partial class frmTimingProtocol
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimingProtocol));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.groupTiming = new DevExpress.XtraEditors.GroupControl();
            this.timingSysList = new DevExpress.XtraEditors.ImageListBoxControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.openPhotoSwimmer = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.labelSelection = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTiming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timingSysList)).BeginInit();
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
            this.imageTree.Images.SetKeyName(22, "image (27).png");
            this.imageTree.Images.SetKeyName(23, "crono-roig-16x16.png");
            this.imageTree.Images.SetKeyName(24, "16x16_time white.png");
            // 
            // groupTiming
            // 
            this.groupTiming.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTiming.AppearanceCaption.Options.UseFont = true;
            this.groupTiming.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTiming.Location = new System.Drawing.Point(8, 6);
            this.groupTiming.Name = "groupTiming";
            this.groupTiming.Size = new System.Drawing.Size(305, 21);
            this.groupTiming.TabIndex = 60;
            this.groupTiming.Text = "Timing Systems";
            this.groupTiming.Paint += new System.Windows.Forms.PaintEventHandler(this.groupMembers_Paint);
            // 
            // timingSysList
            // 
            this.timingSysList.Appearance.BackColor = System.Drawing.Color.Black;
            this.timingSysList.Appearance.Options.UseBackColor = true;
            this.timingSysList.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.timingSysList.ImageList = this.imageTree;
            this.timingSysList.Location = new System.Drawing.Point(12, 63);
            this.timingSysList.Name = "timingSysList";
            this.timingSysList.Size = new System.Drawing.Size(301, 220);
            this.timingSysList.TabIndex = 9;
            this.timingSysList.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.listSwimmersClub_DrawItem);
            this.timingSysList.DoubleClick += new System.EventHandler(this.timingSysList_DoubleClick);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnOk.Location = new System.Drawing.Point(145, 289);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Accept";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancel.Location = new System.Drawing.Point(232, 289);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelSelection
            // 
            this.labelSelection.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelSelection.Appearance.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelection.Appearance.Options.UseFont = true;
            this.labelSelection.Location = new System.Drawing.Point(12, 33);
            this.labelSelection.Name = "labelSelection";
            this.labelSelection.Size = new System.Drawing.Size(265, 17);
            this.labelSelection.TabIndex = 64;
            this.labelSelection.Text = "Select one of the available timing systems:";
            // 
            // frmTimingProtocol
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 326);
            this.Controls.Add(this.labelSelection);
            this.Controls.Add(this.groupTiming);
            this.Controls.Add(this.timingSysList);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimingProtocol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTimingProtocol";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timingSysList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
