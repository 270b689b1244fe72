using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;

using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.ViewModel;

using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    partial class frmNewCategory
    {

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewCategory));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.groupCategory = new DevExpress.XtraEditors.GroupControl();
            this.labelEvent = new DevExpress.XtraEditors.LabelControl();
            this.radioEvent = new DevExpress.XtraEditors.RadioGroup();
            this.txtEndAge = new DevExpress.XtraEditors.TextEdit();
            this.comboSwimmerGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelGender = new DevExpress.XtraEditors.LabelControl();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.txtCategory = new DevExpress.XtraEditors.TextEdit();
            this.labelEndAge = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAge = new DevExpress.XtraEditors.TextEdit();
            this.labelStartAge = new DevExpress.XtraEditors.LabelControl();
            this.openPhotoSwimmer = new System.Windows.Forms.OpenFileDialog();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCategory)).BeginInit();
            this.groupCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSwimmerGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAge.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            // 
            // Images
            // 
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
            this.imageTree.Images.SetKeyName(11, "man-user.png");
            this.imageTree.Images.SetKeyName(12, "woman.png");
            this.imageTree.Images.SetKeyName(13, "add_32x32.png");
            this.imageTree.Images.SetKeyName(14, "cancel_32x32.png");
            this.imageTree.Images.SetKeyName(15, "about_32x32.png");
            this.imageTree.Images.SetKeyName(16, "warning_32x32.png");
            this.imageTree.Images.SetKeyName(17, "shield.png");
            // 
            // groupCategory
            // 
            this.groupCategory.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupCategory.AppearanceCaption.Options.UseFont = true;
            this.groupCategory.Controls.Add(this.labelEvent);
            this.groupCategory.Controls.Add(this.radioEvent);
            this.groupCategory.Controls.Add(this.txtEndAge);
            this.groupCategory.Controls.Add(this.comboSwimmerGender);
            this.groupCategory.Controls.Add(this.labelGender);
            this.groupCategory.Controls.Add(this.labelCategory);
            this.groupCategory.Controls.Add(this.txtCategory);
            this.groupCategory.Controls.Add(this.labelEndAge);
            this.groupCategory.Controls.Add(this.txtFromAge);
            this.groupCategory.Controls.Add(this.labelStartAge);
            this.groupCategory.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupCategory.Location = new System.Drawing.Point(12, 12);
            this.groupCategory.Name = "groupCategory";
            this.groupCategory.Size = new System.Drawing.Size(407, 187);
            this.groupCategory.TabIndex = 57;
            this.groupCategory.Text = "Category";
            this.groupCategory.Paint += new System.Windows.Forms.PaintEventHandler(this.groupCategory_Paint);
            // 
            // labelEvent
            // 
            this.labelEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelEvent.Appearance.Options.UseFont = true;
            this.labelEvent.Location = new System.Drawing.Point(15, 156);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(61, 14);
            this.labelEvent.TabIndex = 42;
            this.labelEvent.Text = "Event type";
            // 
            // radioEvent
            // 
            this.radioEvent.Location = new System.Drawing.Point(146, 149);
            this.radioEvent.Name = "radioEvent";
            this.radioEvent.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioEvent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioEvent.Properties.Appearance.Options.UseBackColor = true;
            this.radioEvent.Properties.Appearance.Options.UseFont = true;
            this.radioEvent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioEvent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Individual event"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "Relay")});
            this.radioEvent.Size = new System.Drawing.Size(258, 31);
            this.radioEvent.TabIndex = 41;
            // 
            // txtEndAge
            // 
            this.txtEndAge.Location = new System.Drawing.Point(146, 93);
            this.txtEndAge.Name = "txtEndAge";
            this.txtEndAge.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEndAge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtEndAge.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEndAge.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndAge.Properties.Appearance.Options.UseFont = true;
            this.txtEndAge.Properties.Appearance.Options.UseForeColor = true;
            this.txtEndAge.Size = new System.Drawing.Size(71, 20);
            this.txtEndAge.TabIndex = 15;
            this.txtEndAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndAge_KeyPress);
            // 
            // comboSwimmerGender
            // 
            this.comboSwimmerGender.Location = new System.Drawing.Point(146, 123);
            this.comboSwimmerGender.Name = "comboSwimmerGender";
            this.comboSwimmerGender.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboSwimmerGender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboSwimmerGender.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboSwimmerGender.Properties.Appearance.Options.UseBackColor = true;
            this.comboSwimmerGender.Properties.Appearance.Options.UseFont = true;
            this.comboSwimmerGender.Properties.Appearance.Options.UseForeColor = true;
            this.comboSwimmerGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSwimmerGender.Size = new System.Drawing.Size(71, 20);
            this.comboSwimmerGender.TabIndex = 16;
            // 
            // labelGender
            // 
            this.labelGender.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelGender.Appearance.Options.UseFont = true;
            this.labelGender.Location = new System.Drawing.Point(15, 125);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(40, 14);
            this.labelGender.TabIndex = 40;
            this.labelGender.Text = "Gender";
            // 
            // labelCategory
            // 
            this.labelCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCategory.Appearance.Options.UseFont = true;
            this.labelCategory.Location = new System.Drawing.Point(15, 36);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(83, 14);
            this.labelCategory.TabIndex = 0;
            this.labelCategory.Text = "Category name";
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(146, 34);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCategory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCategory.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCategory.Properties.Appearance.Options.UseBackColor = true;
            this.txtCategory.Properties.Appearance.Options.UseFont = true;
            this.txtCategory.Properties.Appearance.Options.UseForeColor = true;
            this.txtCategory.Size = new System.Drawing.Size(225, 20);
            this.txtCategory.TabIndex = 13;
            // 
            // labelEndAge
            // 
            this.labelEndAge.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelEndAge.Appearance.Options.UseFont = true;
            this.labelEndAge.Location = new System.Drawing.Point(15, 95);
            this.labelEndAge.Name = "labelEndAge";
            this.labelEndAge.Size = new System.Drawing.Size(45, 14);
            this.labelEndAge.TabIndex = 11;
            this.labelEndAge.Text = "End age";
            // 
            // txtFromAge
            // 
            this.txtFromAge.Location = new System.Drawing.Point(146, 63);
            this.txtFromAge.Name = "txtFromAge";
            this.txtFromAge.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFromAge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromAge.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtFromAge.Properties.Appearance.Options.UseBackColor = true;
            this.txtFromAge.Properties.Appearance.Options.UseFont = true;
            this.txtFromAge.Properties.Appearance.Options.UseForeColor = true;
            this.txtFromAge.Size = new System.Drawing.Size(71, 20);
            this.txtFromAge.TabIndex = 14;
            this.txtFromAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFromAge_KeyPress);
            // 
            // labelStartAge
            // 
            this.labelStartAge.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelStartAge.Appearance.Options.UseFont = true;
            this.labelStartAge.Location = new System.Drawing.Point(15, 65);
            this.labelStartAge.Name = "labelStartAge";
            this.labelStartAge.Size = new System.Drawing.Size(67, 14);
            this.labelStartAge.TabIndex = 9;
            this.labelStartAge.Text = "Starting age";
            // 
            // openPhotoSwimmer
            // 
            this.openPhotoSwimmer.FileName = "openFileDialog1";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(338, 205);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 60;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(251, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 59;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // frmNewCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 245);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupCategory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmNewCategory.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmNewCategory";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCategory)).EndInit();
            this.groupCategory.ResumeLayout(false);
            this.groupCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSwimmerGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAge.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageTree;
        public TreeList treeCategories;
        public csCategory categoryHandled = new csCategory();
        public bool saved;
        public bool editMode;
        private DevExpress.XtraEditors.GroupControl groupCategory;
        private DevExpress.XtraEditors.TextEdit txtEndAge;
        private DevExpress.XtraEditors.ComboBoxEdit comboSwimmerGender;
        private LabelControl labelGender;
        private DevExpress.XtraEditors.LabelControl labelCategory;
        private DevExpress.XtraEditors.TextEdit txtCategory;
        private DevExpress.XtraEditors.LabelControl labelEndAge;
        private DevExpress.XtraEditors.TextEdit txtFromAge;
        private DevExpress.XtraEditors.LabelControl labelStartAge;
        private OpenFileDialog openPhotoSwimmer;
        private LabelControl labelEvent;
        private RadioGroup radioEvent;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
    }
}
