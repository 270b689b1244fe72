namespace SyneLin.Forms
{
    partial class frmDSQ
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDSQ));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.groupDSQ = new DevExpress.XtraEditors.GroupControl();
            this.labelAssigned = new DevExpress.XtraEditors.LabelControl();
            this.btnDOWN = new DevExpress.XtraEditors.SimpleButton();
            this.memoAdditional = new DevExpress.XtraEditors.MemoEdit();
            this.dsqListBox = new DevExpress.XtraEditors.ImageListBoxControl();
            this.dsqAssigned = new DevExpress.XtraEditors.ImageListBoxControl();
            this.btnUP = new DevExpress.XtraEditors.SimpleButton();
            this.labelNotes = new DevExpress.XtraEditors.LabelControl();
            this.labelDSQCodes = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.openPhotoSwimmer = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDSQ)).BeginInit();
            this.groupDSQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdditional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsqListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsqAssigned)).BeginInit();
            this.SuspendLayout();
            // 
            // imageTree
            // 
            this.imageTree.ImageSize = new System.Drawing.Size(32, 32);
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "MEET_Freestyle-selected.png");
            this.imageTree.Images.SetKeyName(1, "taltania-meet-manager-sortida.png");
            this.imageTree.Images.SetKeyName(2, "MEET_Freestyle-selected.png");
            this.imageTree.Images.SetKeyName(3, "MEET_Butterfly-selected.png");
            this.imageTree.Images.SetKeyName(4, "MEET_Backstroke-selected.png");
            this.imageTree.Images.SetKeyName(5, "MEET_Breaststroke-selected.png");
            this.imageTree.Images.SetKeyName(6, "MEET_Medley-selected.png");
            this.imageTree.Images.SetKeyName(7, "taltania-meet-manager-4relleus.png");
            // 
            // groupDSQ
            // 
            this.groupDSQ.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDSQ.AppearanceCaption.Options.UseFont = true;
            this.groupDSQ.Controls.Add(this.labelAssigned);
            this.groupDSQ.Controls.Add(this.btnDOWN);
            this.groupDSQ.Controls.Add(this.memoAdditional);
            this.groupDSQ.Controls.Add(this.dsqListBox);
            this.groupDSQ.Controls.Add(this.dsqAssigned);
            this.groupDSQ.Controls.Add(this.btnUP);
            this.groupDSQ.Controls.Add(this.labelNotes);
            this.groupDSQ.Controls.Add(this.labelDSQCodes);
            this.groupDSQ.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupDSQ.Location = new System.Drawing.Point(12, 12);
            this.groupDSQ.Name = "groupDSQ";
            this.groupDSQ.Size = new System.Drawing.Size(659, 608);
            this.groupDSQ.TabIndex = 60;
            this.groupDSQ.Text = "Set DSQ codes or additional notes";
            this.groupDSQ.Paint += new System.Windows.Forms.PaintEventHandler(this.groupMembers_Paint);
            // 
            // labelAssigned
            // 
            this.labelAssigned.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelAssigned.Appearance.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAssigned.Appearance.Options.UseFont = true;
            this.labelAssigned.Location = new System.Drawing.Point(3, 286);
            this.labelAssigned.Name = "labelAssigned";
            this.labelAssigned.Size = new System.Drawing.Size(166, 17);
            this.labelAssigned.TabIndex = 70;
            this.labelAssigned.Text = "Swimmer/Relay DSQ codes";
            // 
            // btnDOWN
            // 
            this.btnDOWN.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnDOWN.Appearance.Options.UseBorderColor = true;
            this.btnDOWN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDOWN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDOWN.ImageOptions.Image")));
            this.btnDOWN.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDOWN.Location = new System.Drawing.Point(351, 240);
            this.btnDOWN.Name = "btnDOWN";
            this.btnDOWN.Size = new System.Drawing.Size(69, 32);
            this.btnDOWN.TabIndex = 69;
            this.btnDOWN.Click += new System.EventHandler(this.btnDOWN_Click);
            // 
            // memoAdditional
            // 
            this.memoAdditional.Location = new System.Drawing.Point(3, 512);
            this.memoAdditional.Name = "memoAdditional";
            this.memoAdditional.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoAdditional.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoAdditional.Properties.Appearance.Options.UseBackColor = true;
            this.memoAdditional.Properties.Appearance.Options.UseForeColor = true;
            this.memoAdditional.Size = new System.Drawing.Size(656, 81);
            this.memoAdditional.TabIndex = 67;
            // 
            // dsqListBox
            // 
            this.dsqListBox.Appearance.BackColor = System.Drawing.Color.Black;
            this.dsqListBox.Appearance.Options.UseBackColor = true;
            this.dsqListBox.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.dsqListBox.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.dsqListBox.ImageList = this.imageTree;
            this.dsqListBox.Location = new System.Drawing.Point(3, 60);
            this.dsqListBox.Name = "dsqListBox";
            this.dsqListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.dsqListBox.Size = new System.Drawing.Size(653, 174);
            this.dsqListBox.TabIndex = 9;
            this.dsqListBox.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.listSwimmersClub_DrawItem);
            this.dsqListBox.DoubleClick += new System.EventHandler(this.listSwimmersClub_DoubleClick);
            // 
            // dsqAssigned
            // 
            this.dsqAssigned.Appearance.BackColor = System.Drawing.Color.Black;
            this.dsqAssigned.Appearance.Options.UseBackColor = true;
            this.dsqAssigned.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.dsqAssigned.ImageList = this.imageTree;
            this.dsqAssigned.Location = new System.Drawing.Point(0, 309);
            this.dsqAssigned.Name = "dsqAssigned";
            this.dsqAssigned.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.dsqAssigned.Size = new System.Drawing.Size(653, 174);
            this.dsqAssigned.TabIndex = 11;
            this.dsqAssigned.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.listSwimmersRelay_DrawItem);
            this.dsqAssigned.DoubleClick += new System.EventHandler(this.listSwimmersRelay_DoubleClick);
            // 
            // btnUP
            // 
            this.btnUP.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnUP.Appearance.Options.UseBorderColor = true;
            this.btnUP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnUP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUP.ImageOptions.Image")));
            this.btnUP.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnUP.Location = new System.Drawing.Point(254, 240);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(70, 32);
            this.btnUP.TabIndex = 68;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // labelNotes
            // 
            this.labelNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelNotes.Appearance.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNotes.Appearance.Options.UseFont = true;
            this.labelNotes.Location = new System.Drawing.Point(6, 489);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(103, 17);
            this.labelNotes.TabIndex = 64;
            this.labelNotes.Text = "Additional notes";
            // 
            // labelDSQCodes
            // 
            this.labelDSQCodes.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.labelDSQCodes.Appearance.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDSQCodes.Appearance.Options.UseFont = true;
            this.labelDSQCodes.Location = new System.Drawing.Point(3, 37);
            this.labelDSQCodes.Name = "labelDSQCodes";
            this.labelDSQCodes.Size = new System.Drawing.Size(173, 17);
            this.labelDSQCodes.TabIndex = 63;
            this.labelDSQCodes.Text = "FINA Disqualification Codes";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(590, 626);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(503, 626);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // frmDSQ
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 660);
            this.Controls.Add(this.groupDSQ);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDSQ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDSQ";
            this.Load += new System.EventHandler(this.frmDSQ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDSQ)).EndInit();
            this.groupDSQ.ResumeLayout(false);
            this.groupDSQ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdditional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsqListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsqAssigned)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.GroupControl groupDSQ;
        private DevExpress.XtraEditors.LabelControl labelNotes;
        private DevExpress.XtraEditors.LabelControl labelDSQCodes;
        private DevExpress.XtraEditors.ImageListBoxControl dsqAssigned;
        private DevExpress.XtraEditors.ImageListBoxControl dsqListBox;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPhotoSwimmer;
        private DevExpress.XtraEditors.MemoEdit memoAdditional;
        private DevExpress.XtraEditors.SimpleButton btnDOWN;
        private DevExpress.XtraEditors.SimpleButton btnUP;
        private DevExpress.XtraEditors.LabelControl labelAssigned;
    }
}
