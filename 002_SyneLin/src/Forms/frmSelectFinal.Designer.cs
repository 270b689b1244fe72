namespace SyneLin.Forms
{
    partial class frmSelectFinal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectFinal));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.groupCategory = new DevExpress.XtraEditors.GroupControl();
            this.radioEvent = new DevExpress.XtraEditors.RadioGroup();
            this.openPhotoSwimmer = new System.Windows.Forms.OpenFileDialog();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCategory)).BeginInit();
            this.groupCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioEvent.Properties)).BeginInit();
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
            this.groupCategory.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCategory.AppearanceCaption.Options.UseFont = true;
            this.groupCategory.Controls.Add(this.radioEvent);
            this.groupCategory.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupCategory.Location = new System.Drawing.Point(12, 12);
            this.groupCategory.Name = "groupCategory";
            this.groupCategory.Size = new System.Drawing.Size(181, 131);
            this.groupCategory.TabIndex = 57;
            this.groupCategory.Text = "Category";
            this.groupCategory.Paint += new System.Windows.Forms.PaintEventHandler(this.groupCategory_Paint);
            // 
            // radioEvent
            // 
            this.radioEvent.Location = new System.Drawing.Point(16, 27);
            this.radioEvent.Name = "radioEvent";
            this.radioEvent.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioEvent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEvent.Properties.Appearance.Options.UseBackColor = true;
            this.radioEvent.Properties.Appearance.Options.UseFont = true;
            this.radioEvent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioEvent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Final A"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Final B"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Final C"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Final D")});
            this.radioEvent.Size = new System.Drawing.Size(156, 89);
            this.radioEvent.TabIndex = 41;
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
            this.btnOk.Location = new System.Drawing.Point(12, 143);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 59;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(103, 143);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // frmSelectFinal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 182);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupCategory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSelectFinal.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectFinal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALTANIA Finals Selection";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCategory)).EndInit();
            this.groupCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioEvent.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.GroupControl groupCategory;
        private System.Windows.Forms.OpenFileDialog openPhotoSwimmer;
        private DevExpress.XtraEditors.RadioGroup radioEvent;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
