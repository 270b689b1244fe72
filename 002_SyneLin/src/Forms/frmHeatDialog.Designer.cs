#pragma warning disable 1591

namespace SyneLin.Forms {
    partial class frmHeatDialog {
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHeatDialog));
            this.groupEntries = new DevExpress.XtraEditors.GroupControl();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntries)).BeginInit();
            this.groupEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            this.SuspendLayout();
            // 
            // groupEntries
            // 
            this.groupEntries.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupEntries.AppearanceCaption.Options.UseFont = true;
            this.groupEntries.Controls.Add(this.treeMeetPreview);
            this.groupEntries.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupEntries.Location = new System.Drawing.Point(12, 12);
            this.groupEntries.Name = "groupEntries";
            this.groupEntries.Size = new System.Drawing.Size(580, 280);
            this.groupEntries.TabIndex = 57;
            this.groupEntries.Paint += new System.Windows.Forms.PaintEventHandler(this.groupEntries_Paint);
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeMeetPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMeetPreview.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.treeMeetPreview.Location = new System.Drawing.Point(0, 23);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.Size = new System.Drawing.Size(580, 257);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 56;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            this.treeMeetPreview.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeMeetPreview_CustomDrawColumnHeader);
            // 
            // imageTree
            // 
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "crono-groc-16x16.png");
            this.imageTree.Images.SetKeyName(1, "16x16_male green.png");
            this.imageTree.Images.SetKeyName(2, "16x16_female green.png");
            this.imageTree.Images.SetKeyName(3, "16x16_relay green.png");
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(511, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmHeatDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(596, 351);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupEntries);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmHeatDialog.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHeatDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHeatDialog";
            this.Load += new System.EventHandler(this.frmHeatDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupEntries)).EndInit();
            this.groupEntries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupEntries;
        private DevExpress.XtraTreeList.TreeList treeMeetPreview;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.Utils.ImageCollection imageTree;
    }
}

#pragma warning restore 1591
