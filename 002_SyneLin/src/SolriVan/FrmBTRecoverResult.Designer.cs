namespace SyneLin.SolriVan
{
    partial class frmBTRecoverResult
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBTRecoverResult));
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
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupLaps = new DevExpress.XtraEditors.GroupControl();
            this.lapList = new System.Windows.Forms.ListBox();
            this.lblTimeCrono = new DevExpress.XtraEditors.LabelControl();
            this.miniToolStrip = new System.Windows.Forms.StatusStrip();
            this.groupChrono = new DevExpress.XtraEditors.GroupControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusRace = new System.Windows.Forms.StatusStrip();
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmer)).BeginInit();
            this.groupSwimmer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupLaps)).BeginInit();
            this.groupLaps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupChrono)).BeginInit();
            this.groupChrono.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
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
            this.groupSwimmer.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.groupSwimmer.Location = new System.Drawing.Point(2, 12);
            this.groupSwimmer.Name = "groupSwimmer";
            this.groupSwimmer.Size = new System.Drawing.Size(424, 149);
            this.groupSwimmer.TabIndex = 61;
            this.groupSwimmer.Text = "Nadadores";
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
            // btnOk
            // 
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.ImageOptions.Image")));
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnOk.Location = new System.Drawing.Point(516, 264);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(47, 46);
            this.btnOk.TabIndex = 63;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnCancel.Location = new System.Drawing.Point(566, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(47, 46);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupLaps
            // 
            this.groupLaps.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLaps.AppearanceCaption.Options.UseFont = true;
            this.groupLaps.Controls.Add(this.lapList);
            this.groupLaps.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.groupLaps.Location = new System.Drawing.Point(432, 12);
            this.groupLaps.Name = "groupLaps";
            this.groupLaps.Size = new System.Drawing.Size(181, 246);
            this.groupLaps.TabIndex = 81;
            this.groupLaps.Text = "History Log";
            // 
            // lapList
            // 
            this.lapList.FormattingEnabled = true;
            this.lapList.Location = new System.Drawing.Point(5, 24);
            this.lapList.Name = "lapList";
            this.lapList.Size = new System.Drawing.Size(170, 212);
            this.lapList.TabIndex = 71;
            // 
            // lblTimeCrono
            // 
            this.lblTimeCrono.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeCrono.Appearance.ForeColor = System.Drawing.Color.Olive;
            this.lblTimeCrono.Appearance.Options.UseFont = true;
            this.lblTimeCrono.Appearance.Options.UseForeColor = true;
            this.lblTimeCrono.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblTimeCrono.Location = new System.Drawing.Point(122, 23);
            this.lblTimeCrono.Name = "lblTimeCrono";
            this.lblTimeCrono.Size = new System.Drawing.Size(218, 58);
            this.lblTimeCrono.TabIndex = 12;
            this.lblTimeCrono.Text = "00:00.00";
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
            // groupChrono
            // 
            this.groupChrono.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupChrono.AppearanceCaption.Options.UseFont = true;
            this.groupChrono.Controls.Add(this.pictureBox1);
            this.groupChrono.Controls.Add(this.lblTimeCrono);
            this.groupChrono.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.groupChrono.Location = new System.Drawing.Point(2, 167);
            this.groupChrono.Name = "groupChrono";
            this.groupChrono.Size = new System.Drawing.Size(429, 91);
            this.groupChrono.TabIndex = 82;
            this.groupChrono.Text = "Cronómetro";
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
            // statusRace
            // 
            this.statusRace.Location = new System.Drawing.Point(2, 146);
            this.statusRace.Name = "statusRace";
            this.statusRace.Size = new System.Drawing.Size(530, 22);
            this.statusRace.TabIndex = 25;
            this.statusRace.Text = "statusStrip1";
            // 
            // frmBTRecoverResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 318);
            this.Controls.Add(this.groupChrono);
            this.Controls.Add(this.groupLaps);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupSwimmer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmBTRecoverResult.IconOptions.Icon")));
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBTRecoverResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolriVan";
            ((System.ComponentModel.ISupportInitialize)(this.groupSwimmer)).EndInit();
            this.groupSwimmer.ResumeLayout(false);
            this.groupSwimmer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupLaps)).EndInit();
            this.groupLaps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupChrono)).EndInit();
            this.groupChrono.ResumeLayout(false);
            this.groupChrono.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupSwimmer;
        private DevExpress.XtraEditors.LabelControl labelHeat;
        private DevExpress.XtraEditors.LabelControl labelEvent;
        private DevExpress.XtraEditors.LabelControl labelSwimmer;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupLaps;
        private System.Windows.Forms.ListBox lapList;
        private DevExpress.XtraEditors.LabelControl labelLane;
        private DevExpress.XtraEditors.LabelControl labelLicense;
        private DevExpress.XtraEditors.LabelControl lblTimeCrono;
        private System.Windows.Forms.StatusStrip miniToolStrip;
        private DevExpress.XtraEditors.GroupControl groupChrono;
        private System.Windows.Forms.StatusStrip statusRace;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl txtEvent;
        private DevExpress.XtraEditors.LabelControl txtLane;
        private DevExpress.XtraEditors.LabelControl txtHeat;
        private DevExpress.XtraEditors.LabelControl txtSwimmerName;
        private DevExpress.XtraEditors.LabelControl txtLicense;
    }
}
