namespace SyneLin.SolriVan
{
    partial class frmReceiveLaps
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiveLaps));
            this.miniToolStrip = new System.Windows.Forms.StatusStrip();
            this.statusRace = new System.Windows.Forms.StatusStrip();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupChrono = new DevExpress.XtraEditors.GroupControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTimeCrono = new DevExpress.XtraEditors.LabelControl();
            this.groupLaps = new DevExpress.XtraEditors.GroupControl();
            this.lapList = new System.Windows.Forms.ListBox();
            this.groupSwimmer = new DevExpress.XtraEditors.GroupControl();
            this.txtEvent = new DevExpress.XtraEditors.LabelControl();
            this.txtLane = new DevExpress.XtraEditors.LabelControl();
            this.txtHeat = new DevExpress.XtraEditors.LabelControl();
            this.txtSwimmerName = new DevExpress.XtraEditors.LabelControl();
            this.txtLicense = new DevExpress.XtraEditors.LabelControl();
            this.labelLane = new DevExpress.XtraEditors.LabelControl();
            this.labelHeat = new DevExpress.XtraEditors.LabelControl();
            this.labelEvent = new DevExpress.XtraEditors.LabelControl();
            this.labelLicense = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmer = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupChrono)).BeginInit();
            this.groupChrono.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLaps)).BeginInit();
            this.groupLaps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmer)).BeginInit();
            this.groupSwimmer.SuspendLayout();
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
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(536, 298);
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
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(449, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 84;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupChrono
            // 
            this.groupChrono.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupChrono.AppearanceCaption.Options.UseFont = true;
            this.groupChrono.Controls.Add(this.pictureBox1);
            this.groupChrono.Controls.Add(this.lblTimeCrono);
            this.groupChrono.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupChrono.Location = new System.Drawing.Point(12, 167);
            this.groupChrono.Name = "groupChrono";
            this.groupChrono.Size = new System.Drawing.Size(429, 91);
            this.groupChrono.TabIndex = 88;
            this.groupChrono.Text = "Cronómetro";
            this.groupChrono.Paint += new System.Windows.Forms.PaintEventHandler(this.groupChrono_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // lblTimeCrono
            // 
            this.lblTimeCrono.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTimeCrono.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeCrono.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblTimeCrono.Appearance.Options.UseBackColor = true;
            this.lblTimeCrono.Appearance.Options.UseFont = true;
            this.lblTimeCrono.Appearance.Options.UseForeColor = true;
            this.lblTimeCrono.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblTimeCrono.Location = new System.Drawing.Point(122, 23);
            this.lblTimeCrono.Name = "lblTimeCrono";
            this.lblTimeCrono.Size = new System.Drawing.Size(218, 58);
            this.lblTimeCrono.TabIndex = 12;
            this.lblTimeCrono.Text = "00:00.00";
            // 
            // groupLaps
            // 
            this.groupLaps.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLaps.AppearanceCaption.Options.UseFont = true;
            this.groupLaps.Controls.Add(this.lapList);
            this.groupLaps.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupLaps.Location = new System.Drawing.Point(442, 12);
            this.groupLaps.Name = "groupLaps";
            this.groupLaps.Size = new System.Drawing.Size(181, 246);
            this.groupLaps.TabIndex = 87;
            this.groupLaps.Text = "History Log";
            this.groupLaps.Paint += new System.Windows.Forms.PaintEventHandler(this.groupLaps_Paint);
            // 
            // lapList
            // 
            this.lapList.BackColor = System.Drawing.Color.Black;
            this.lapList.ForeColor = System.Drawing.Color.White;
            this.lapList.FormattingEnabled = true;
            this.lapList.Location = new System.Drawing.Point(5, 24);
            this.lapList.Name = "lapList";
            this.lapList.Size = new System.Drawing.Size(170, 212);
            this.lapList.TabIndex = 71;
            // 
            // groupSwimmer
            // 
            this.groupSwimmer.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSwimmer.AppearanceCaption.Options.UseFont = true;
            this.groupSwimmer.Controls.Add(this.txtEvent);
            this.groupSwimmer.Controls.Add(this.txtLane);
            this.groupSwimmer.Controls.Add(this.txtHeat);
            this.groupSwimmer.Controls.Add(this.txtSwimmerName);
            this.groupSwimmer.Controls.Add(this.txtLicense);
            this.groupSwimmer.Controls.Add(this.labelLane);
            this.groupSwimmer.Controls.Add(this.labelHeat);
            this.groupSwimmer.Controls.Add(this.labelEvent);
            this.groupSwimmer.Controls.Add(this.labelLicense);
            this.groupSwimmer.Controls.Add(this.labelSwimmer);
            this.groupSwimmer.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupSwimmer.Location = new System.Drawing.Point(12, 12);
            this.groupSwimmer.Name = "groupSwimmer";
            this.groupSwimmer.Size = new System.Drawing.Size(424, 149);
            this.groupSwimmer.TabIndex = 86;
            this.groupSwimmer.Text = "Nadadores";
            this.groupSwimmer.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSwimmer_Paint);
            // 
            // txtEvent
            // 
            this.txtEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvent.Appearance.Options.UseFont = true;
            this.txtEvent.Location = new System.Drawing.Point(118, 37);
            this.txtEvent.Name = "txtEvent";
            this.txtEvent.Size = new System.Drawing.Size(68, 14);
            this.txtEvent.TabIndex = 47;
            this.txtEvent.Text = "eventname";
            // 
            // txtLane
            // 
            this.txtLane.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLane.Appearance.Options.UseFont = true;
            this.txtLane.Location = new System.Drawing.Point(214, 62);
            this.txtLane.Name = "txtLane";
            this.txtLane.Size = new System.Drawing.Size(25, 14);
            this.txtLane.TabIndex = 46;
            this.txtLane.Text = "lane";
            // 
            // txtHeat
            // 
            this.txtHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeat.Appearance.Options.UseFont = true;
            this.txtHeat.Location = new System.Drawing.Point(118, 62);
            this.txtHeat.Name = "txtHeat";
            this.txtHeat.Size = new System.Drawing.Size(29, 14);
            this.txtHeat.TabIndex = 45;
            this.txtHeat.Text = "Heat";
            // 
            // txtSwimmerName
            // 
            this.txtSwimmerName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSwimmerName.Appearance.Options.UseFont = true;
            this.txtSwimmerName.Location = new System.Drawing.Point(118, 88);
            this.txtSwimmerName.Name = "txtSwimmerName";
            this.txtSwimmerName.Size = new System.Drawing.Size(91, 14);
            this.txtSwimmerName.TabIndex = 44;
            this.txtSwimmerName.Text = "swimmer name";
            // 
            // txtLicense
            // 
            this.txtLicense.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicense.Appearance.Options.UseFont = true;
            this.txtLicense.Location = new System.Drawing.Point(118, 119);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(95, 14);
            this.txtLicense.TabIndex = 43;
            this.txtLicense.Text = "License number";
            // 
            // labelLane
            // 
            this.labelLane.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLane.Appearance.Options.UseFont = true;
            this.labelLane.Location = new System.Drawing.Point(172, 62);
            this.labelLane.Name = "labelLane";
            this.labelLane.Size = new System.Drawing.Size(26, 14);
            this.labelLane.TabIndex = 41;
            this.labelLane.Text = "Lane";
            // 
            // labelHeat
            // 
            this.labelHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeat.Appearance.Options.UseFont = true;
            this.labelHeat.Location = new System.Drawing.Point(17, 62);
            this.labelHeat.Name = "labelHeat";
            this.labelHeat.Size = new System.Drawing.Size(26, 14);
            this.labelHeat.TabIndex = 40;
            this.labelHeat.Text = "Heat";
            // 
            // labelEvent
            // 
            this.labelEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEvent.Appearance.Options.UseFont = true;
            this.labelEvent.Location = new System.Drawing.Point(17, 37);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(32, 14);
            this.labelEvent.TabIndex = 0;
            this.labelEvent.Text = "Event";
            // 
            // labelLicense
            // 
            this.labelLicense.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicense.Appearance.Options.UseFont = true;
            this.labelLicense.Location = new System.Drawing.Point(17, 119);
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Size = new System.Drawing.Size(86, 14);
            this.labelLicense.TabIndex = 11;
            this.labelLicense.Text = "License number";
            // 
            // labelSwimmer
            // 
            this.labelSwimmer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer.Appearance.Options.UseFont = true;
            this.labelSwimmer.Location = new System.Drawing.Point(17, 88);
            this.labelSwimmer.Name = "labelSwimmer";
            this.labelSwimmer.Size = new System.Drawing.Size(50, 14);
            this.labelSwimmer.TabIndex = 9;
            this.labelSwimmer.Text = "Swimmer";
            // 
            // frmReceiveLaps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 336);
            this.Controls.Add(this.groupChrono);
            this.Controls.Add(this.groupLaps);
            this.Controls.Add(this.groupSwimmer);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiveLaps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolriVan";
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupChrono)).EndInit();
            this.groupChrono.ResumeLayout(false);
            this.groupChrono.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLaps)).EndInit();
            this.groupLaps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmer)).EndInit();
            this.groupSwimmer.ResumeLayout(false);
            this.groupSwimmer.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.StatusStrip miniToolStrip;
        private System.Windows.Forms.StatusStrip statusRace;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupChrono;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblTimeCrono;
        private DevExpress.XtraEditors.GroupControl groupLaps;
        private System.Windows.Forms.ListBox lapList;
        private DevExpress.XtraEditors.GroupControl groupSwimmer;
        private DevExpress.XtraEditors.LabelControl txtEvent;
        private DevExpress.XtraEditors.LabelControl txtLane;
        private DevExpress.XtraEditors.LabelControl txtHeat;
        private DevExpress.XtraEditors.LabelControl txtSwimmerName;
        private DevExpress.XtraEditors.LabelControl txtLicense;
        private DevExpress.XtraEditors.LabelControl labelLane;
        private DevExpress.XtraEditors.LabelControl labelHeat;
        private DevExpress.XtraEditors.LabelControl labelEvent;
        private DevExpress.XtraEditors.LabelControl labelLicense;
        private DevExpress.XtraEditors.LabelControl labelSwimmer;
    }
}
