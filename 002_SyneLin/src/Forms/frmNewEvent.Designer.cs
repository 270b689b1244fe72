using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SyneLin.Forms
{
    partial class frmNewEvent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewEvent));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.checkGender = new DevExpress.XtraEditors.CheckEdit();
            this.labelGender = new DevExpress.XtraEditors.LabelControl();
            this.comboGenders = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkRelay = new DevExpress.XtraEditors.CheckEdit();
            this.labelAdditional = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditional = new DevExpress.XtraEditors.TextEdit();
            this.labelRelayMembers = new DevExpress.XtraEditors.LabelControl();
            this.txtDistance = new DevExpress.XtraEditors.TextEdit();
            this.comboRelaymembers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboStroke = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelStroke = new DevExpress.XtraEditors.LabelControl();
            this.labelDistance = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGenders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRelaymembers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStroke.Properties)).BeginInit();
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
            this.imageTree.Images.SetKeyName(42, "icon-macsha-meet-manager.png");
            this.imageTree.Images.SetKeyName(43, "sands-of-time.png");
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.Controls.Add(this.checkGender);
            this.groupData.Controls.Add(this.labelGender);
            this.groupData.Controls.Add(this.comboGenders);
            this.groupData.Controls.Add(this.checkRelay);
            this.groupData.Controls.Add(this.labelAdditional);
            this.groupData.Controls.Add(this.txtAdditional);
            this.groupData.Controls.Add(this.labelRelayMembers);
            this.groupData.Controls.Add(this.txtDistance);
            this.groupData.Controls.Add(this.comboRelaymembers);
            this.groupData.Controls.Add(this.comboStroke);
            this.groupData.Controls.Add(this.labelStroke);
            this.groupData.Controls.Add(this.labelDistance);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupData.Location = new System.Drawing.Point(12, 12);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(298, 176);
            this.groupData.TabIndex = 60;
            this.groupData.Text = "New Event";
            this.groupData.Paint += new System.Windows.Forms.PaintEventHandler(this.groupData_Paint);
            // 
            // checkGender
            // 
            this.checkGender.Location = new System.Drawing.Point(191, 117);
            this.checkGender.Name = "checkGender";
            this.checkGender.Properties.Caption = "All genders";
            this.checkGender.Size = new System.Drawing.Size(102, 26);
            this.checkGender.TabIndex = 5;
            this.checkGender.CheckedChanged += new System.EventHandler(this.checkGender_CheckedChanged);
            // 
            // labelGender
            // 
            this.labelGender.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelGender.Appearance.Options.UseFont = true;
            this.labelGender.Location = new System.Drawing.Point(23, 122);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(40, 14);
            this.labelGender.TabIndex = 90;
            this.labelGender.Text = "Gender";
            // 
            // comboGenders
            // 
            this.comboGenders.Location = new System.Drawing.Point(121, 119);
            this.comboGenders.Name = "comboGenders";
            this.comboGenders.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboGenders.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboGenders.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboGenders.Properties.Appearance.Options.UseBackColor = true;
            this.comboGenders.Properties.Appearance.Options.UseFont = true;
            this.comboGenders.Properties.Appearance.Options.UseForeColor = true;
            this.comboGenders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGenders.Size = new System.Drawing.Size(64, 20);
            this.comboGenders.TabIndex = 4;
            // 
            // checkRelay
            // 
            this.checkRelay.Location = new System.Drawing.Point(191, 142);
            this.checkRelay.Name = "checkRelay";
            this.checkRelay.Properties.Caption = "Relay Event";
            this.checkRelay.Size = new System.Drawing.Size(102, 26);
            this.checkRelay.TabIndex = 7;
            this.checkRelay.CheckedChanged += new System.EventHandler(this.checkRelay_CheckedChanged);
            // 
            // labelAdditional
            // 
            this.labelAdditional.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelAdditional.Appearance.Options.UseFont = true;
            this.labelAdditional.Location = new System.Drawing.Point(23, 96);
            this.labelAdditional.Name = "labelAdditional";
            this.labelAdditional.Size = new System.Drawing.Size(77, 14);
            this.labelAdditional.TabIndex = 18;
            this.labelAdditional.Text = "Additional info";
            // 
            // txtAdditional
            // 
            this.txtAdditional.Location = new System.Drawing.Point(121, 93);
            this.txtAdditional.Name = "txtAdditional";
            this.txtAdditional.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAdditional.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAdditional.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAdditional.Properties.Appearance.Options.UseBackColor = true;
            this.txtAdditional.Properties.Appearance.Options.UseFont = true;
            this.txtAdditional.Properties.Appearance.Options.UseForeColor = true;
            this.txtAdditional.Size = new System.Drawing.Size(160, 20);
            this.txtAdditional.TabIndex = 3;
            // 
            // labelRelayMembers
            // 
            this.labelRelayMembers.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelRelayMembers.Appearance.Options.UseFont = true;
            this.labelRelayMembers.Location = new System.Drawing.Point(23, 148);
            this.labelRelayMembers.Name = "labelRelayMembers";
            this.labelRelayMembers.Size = new System.Drawing.Size(82, 14);
            this.labelRelayMembers.TabIndex = 16;
            this.labelRelayMembers.Text = "Relay members";
            // 
            // txtDistance
            // 
            this.txtDistance.Location = new System.Drawing.Point(121, 67);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDistance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDistance.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDistance.Properties.Appearance.Options.UseBackColor = true;
            this.txtDistance.Properties.Appearance.Options.UseFont = true;
            this.txtDistance.Properties.Appearance.Options.UseForeColor = true;
            this.txtDistance.Size = new System.Drawing.Size(64, 20);
            this.txtDistance.TabIndex = 2;
            this.txtDistance.TextChanged += new System.EventHandler(this.txtDistance_TextChanged);
            this.txtDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDistance_KeyPress);
            // 
            // comboRelaymembers
            // 
            this.comboRelaymembers.Location = new System.Drawing.Point(121, 145);
            this.comboRelaymembers.Name = "comboRelaymembers";
            this.comboRelaymembers.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboRelaymembers.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboRelaymembers.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboRelaymembers.Properties.Appearance.Options.UseBackColor = true;
            this.comboRelaymembers.Properties.Appearance.Options.UseFont = true;
            this.comboRelaymembers.Properties.Appearance.Options.UseForeColor = true;
            this.comboRelaymembers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRelaymembers.Size = new System.Drawing.Size(64, 20);
            this.comboRelaymembers.TabIndex = 6;
            // 
            // comboStroke
            // 
            this.comboStroke.Location = new System.Drawing.Point(121, 38);
            this.comboStroke.Name = "comboStroke";
            this.comboStroke.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboStroke.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboStroke.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboStroke.Properties.Appearance.Options.UseBackColor = true;
            this.comboStroke.Properties.Appearance.Options.UseFont = true;
            this.comboStroke.Properties.Appearance.Options.UseForeColor = true;
            this.comboStroke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboStroke.Size = new System.Drawing.Size(160, 20);
            this.comboStroke.TabIndex = 1;
            // 
            // labelStroke
            // 
            this.labelStroke.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelStroke.Appearance.Options.UseFont = true;
            this.labelStroke.Location = new System.Drawing.Point(23, 41);
            this.labelStroke.Name = "labelStroke";
            this.labelStroke.Size = new System.Drawing.Size(36, 14);
            this.labelStroke.TabIndex = 11;
            this.labelStroke.Text = "Stroke";
            // 
            // labelDistance
            // 
            this.labelDistance.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDistance.Appearance.Options.UseFont = true;
            this.labelDistance.Location = new System.Drawing.Point(23, 70);
            this.labelDistance.Name = "labelDistance";
            this.labelDistance.Size = new System.Drawing.Size(46, 14);
            this.labelDistance.TabIndex = 9;
            this.labelDistance.Text = "Distance";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(229, 194);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 92;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(142, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 91;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmNewEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 235);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmNewEvent.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmNewEvent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuanoVik";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGenders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRelaymembers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStroke.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ImageCollection imageTree;
        private XtraOpenFileDialog openMeetDialog;
        private GroupControl groupData;
        private ComboBoxEdit comboStroke;
        private LabelControl labelStroke;
        private LabelControl labelDistance;
        private ComboBoxEdit comboRelaymembers;
        private TextEdit txtDistance;
        private LabelControl labelRelayMembers;
        private LabelControl labelAdditional;
        private TextEdit txtAdditional;
        private CheckEdit checkRelay;
        private CheckEdit checkGender;
        private LabelControl labelGender;
        private ComboBoxEdit comboGenders;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
    }
}
