namespace SyneLin.Controls
{
    partial class ctrlPool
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlPool));
            this.groupLanes = new DevExpress.XtraEditors.GroupControl();
            this.labelSample = new DevExpress.XtraEditors.LabelControl();
            this.pictureLanes = new DevExpress.XtraEditors.PictureEdit();
            this.groupTiming = new DevExpress.XtraEditors.GroupControl();
            this.LUDisabled = new DevExpress.XtraEditors.PictureEdit();
            this.LUEnabledTurn = new DevExpress.XtraEditors.PictureEdit();
            this.LUEnabledStart = new DevExpress.XtraEditors.PictureEdit();
            this.labelTurn = new DevExpress.XtraEditors.LabelControl();
            this.labelStart = new DevExpress.XtraEditors.LabelControl();
            this.labelIDTurnSample = new DevExpress.XtraEditors.LabelControl();
            this.labelIdSample = new DevExpress.XtraEditors.LabelControl();
            this.picRTTurn = new DevExpress.XtraEditors.PictureEdit();
            this.picPADTurn = new DevExpress.XtraEditors.PictureEdit();
            this.picPADStart = new DevExpress.XtraEditors.PictureEdit();
            this.picButTurn = new DevExpress.XtraEditors.PictureEdit();
            this.picButStart = new DevExpress.XtraEditors.PictureEdit();
            this.picRTStart = new DevExpress.XtraEditors.PictureEdit();
            this.labelLaneTiming = new DevExpress.XtraEditors.LabelControl();
            this.pictureLaneTiming = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLanes)).BeginInit();
            this.groupLanes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLanes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTiming)).BeginInit();
            this.groupTiming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEnabledTurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEnabledStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRTTurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPADTurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPADStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButTurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRTStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLaneTiming.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupLanes
            // 
            this.groupLanes.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLanes.AppearanceCaption.Options.UseFont = true;
            this.groupLanes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupLanes.Controls.Add(this.labelSample);
            this.groupLanes.Controls.Add(this.pictureLanes);
            this.groupLanes.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupLanes.Location = new System.Drawing.Point(3, 3);
            this.groupLanes.Name = "groupLanes";
            this.groupLanes.Size = new System.Drawing.Size(342, 382);
            this.groupLanes.TabIndex = 77;
            this.groupLanes.Text = "Disposición calles";
            this.groupLanes.Visible = false;
            // 
            // labelSample
            // 
            this.labelSample.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSample.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelSample.Appearance.Options.UseFont = true;
            this.labelSample.Appearance.Options.UseForeColor = true;
            this.labelSample.Location = new System.Drawing.Point(16, 9);
            this.labelSample.Name = "labelSample";
            this.labelSample.Size = new System.Drawing.Size(16, 16);
            this.labelSample.TabIndex = 60;
            this.labelSample.Text = "10";
            this.labelSample.Visible = false;
            // 
            // pictureLanes
            // 
            this.pictureLanes.EditValue = ((object)(resources.GetObject("pictureLanes.EditValue")));
            this.pictureLanes.Location = new System.Drawing.Point(34, 2);
            this.pictureLanes.Name = "pictureLanes";
            this.pictureLanes.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureLanes.Properties.Appearance.Options.UseBackColor = true;
            this.pictureLanes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureLanes.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureLanes.Size = new System.Drawing.Size(305, 38);
            this.pictureLanes.TabIndex = 59;
            this.pictureLanes.Visible = false;
            // 
            // groupTiming
            // 
            this.groupTiming.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTiming.AppearanceCaption.Options.UseFont = true;
            this.groupTiming.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTiming.Controls.Add(this.LUDisabled);
            this.groupTiming.Controls.Add(this.LUEnabledTurn);
            this.groupTiming.Controls.Add(this.LUEnabledStart);
            this.groupTiming.Controls.Add(this.labelTurn);
            this.groupTiming.Controls.Add(this.labelStart);
            this.groupTiming.Controls.Add(this.labelIDTurnSample);
            this.groupTiming.Controls.Add(this.labelIdSample);
            this.groupTiming.Controls.Add(this.picRTTurn);
            this.groupTiming.Controls.Add(this.picPADTurn);
            this.groupTiming.Controls.Add(this.picPADStart);
            this.groupTiming.Controls.Add(this.picButTurn);
            this.groupTiming.Controls.Add(this.picButStart);
            this.groupTiming.Controls.Add(this.picRTStart);
            this.groupTiming.Controls.Add(this.labelLaneTiming);
            this.groupTiming.Controls.Add(this.pictureLaneTiming);
            this.groupTiming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTiming.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTiming.Location = new System.Drawing.Point(0, 0);
            this.groupTiming.Name = "groupTiming";
            this.groupTiming.Size = new System.Drawing.Size(664, 392);
            this.groupTiming.TabIndex = 78;
            this.groupTiming.Text = "Disposición calles";
            this.groupTiming.Visible = false;
            // 
            // LUDisabled
            // 
            this.LUDisabled.EditValue = ((object)(resources.GetObject("LUDisabled.EditValue")));
            this.LUDisabled.Location = new System.Drawing.Point(613, 6);
            this.LUDisabled.Name = "LUDisabled";
            this.LUDisabled.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LUDisabled.Properties.Appearance.Options.UseBackColor = true;
            this.LUDisabled.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LUDisabled.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.LUDisabled.Size = new System.Drawing.Size(22, 22);
            this.LUDisabled.TabIndex = 83;
            this.LUDisabled.Visible = false;
            // 
            // LUEnabledTurn
            // 
            this.LUEnabledTurn.EditValue = ((object)(resources.GetObject("LUEnabledTurn.EditValue")));
            this.LUEnabledTurn.Location = new System.Drawing.Point(617, 30);
            this.LUEnabledTurn.Name = "LUEnabledTurn";
            this.LUEnabledTurn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LUEnabledTurn.Properties.Appearance.Options.UseBackColor = true;
            this.LUEnabledTurn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LUEnabledTurn.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.LUEnabledTurn.Size = new System.Drawing.Size(22, 22);
            this.LUEnabledTurn.TabIndex = 82;
            this.LUEnabledTurn.Visible = false;
            // 
            // LUEnabledStart
            // 
            this.LUEnabledStart.EditValue = ((object)(resources.GetObject("LUEnabledStart.EditValue")));
            this.LUEnabledStart.Location = new System.Drawing.Point(16, 26);
            this.LUEnabledStart.Name = "LUEnabledStart";
            this.LUEnabledStart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LUEnabledStart.Properties.Appearance.Options.UseBackColor = true;
            this.LUEnabledStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LUEnabledStart.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.LUEnabledStart.Size = new System.Drawing.Size(22, 22);
            this.LUEnabledStart.TabIndex = 80;
            this.LUEnabledStart.Visible = false;
            // 
            // labelTurn
            // 
            this.labelTurn.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTurn.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelTurn.Appearance.Options.UseFont = true;
            this.labelTurn.Appearance.Options.UseForeColor = true;
            this.labelTurn.Location = new System.Drawing.Point(516, 6);
            this.labelTurn.Name = "labelTurn";
            this.labelTurn.Size = new System.Drawing.Size(69, 13);
            this.labelTurn.TabIndex = 79;
            this.labelTurn.Text = "TURN SIDE";
            // 
            // labelStart
            // 
            this.labelStart.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStart.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelStart.Appearance.Options.UseFont = true;
            this.labelStart.Appearance.Options.UseForeColor = true;
            this.labelStart.Location = new System.Drawing.Point(96, 6);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(76, 13);
            this.labelStart.TabIndex = 78;
            this.labelStart.Text = "START SIDE";
            // 
            // labelIDTurnSample
            // 
            this.labelIDTurnSample.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIDTurnSample.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelIDTurnSample.Appearance.Options.UseFont = true;
            this.labelIDTurnSample.Appearance.Options.UseForeColor = true;
            this.labelIDTurnSample.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.labelIDTurnSample.Location = new System.Drawing.Point(593, 31);
            this.labelIDTurnSample.Name = "labelIDTurnSample";
            this.labelIDTurnSample.Size = new System.Drawing.Size(18, 18);
            this.labelIDTurnSample.TabIndex = 77;
            this.labelIDTurnSample.Text = "01";
            this.labelIDTurnSample.Visible = false;
            // 
            // labelIdSample
            // 
            this.labelIdSample.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdSample.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelIdSample.Appearance.Options.UseFont = true;
            this.labelIdSample.Appearance.Options.UseForeColor = true;
            this.labelIdSample.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.labelIdSample.Location = new System.Drawing.Point(47, 30);
            this.labelIdSample.Name = "labelIdSample";
            this.labelIdSample.Size = new System.Drawing.Size(18, 18);
            this.labelIdSample.TabIndex = 76;
            this.labelIdSample.Text = "01";
            this.labelIdSample.Visible = false;
            // 
            // picRTTurn
            // 
            this.picRTTurn.EditValue = ((object)(resources.GetObject("picRTTurn.EditValue")));
            this.picRTTurn.Location = new System.Drawing.Point(457, 29);
            this.picRTTurn.Name = "picRTTurn";
            this.picRTTurn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picRTTurn.Properties.Appearance.Options.UseBackColor = true;
            this.picRTTurn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picRTTurn.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picRTTurn.Size = new System.Drawing.Size(32, 26);
            this.picRTTurn.TabIndex = 75;
            this.picRTTurn.Visible = false;
            // 
            // picPADTurn
            // 
            this.picPADTurn.EditValue = ((object)(resources.GetObject("picPADTurn.EditValue")));
            this.picPADTurn.Location = new System.Drawing.Point(525, 29);
            this.picPADTurn.Name = "picPADTurn";
            this.picPADTurn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPADTurn.Properties.Appearance.Options.UseBackColor = true;
            this.picPADTurn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPADTurn.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picPADTurn.Size = new System.Drawing.Size(32, 26);
            this.picPADTurn.TabIndex = 67;
            this.picPADTurn.Visible = false;
            // 
            // picPADStart
            // 
            this.picPADStart.EditValue = ((object)(resources.GetObject("picPADStart.EditValue")));
            this.picPADStart.Location = new System.Drawing.Point(122, 29);
            this.picPADStart.Name = "picPADStart";
            this.picPADStart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPADStart.Properties.Appearance.Options.UseBackColor = true;
            this.picPADStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPADStart.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picPADStart.Size = new System.Drawing.Size(32, 26);
            this.picPADStart.TabIndex = 66;
            this.picPADStart.Visible = false;
            // 
            // picButTurn
            // 
            this.picButTurn.EditValue = ((object)(resources.GetObject("picButTurn.EditValue")));
            this.picButTurn.Location = new System.Drawing.Point(491, 29);
            this.picButTurn.Name = "picButTurn";
            this.picButTurn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picButTurn.Properties.Appearance.Options.UseBackColor = true;
            this.picButTurn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picButTurn.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picButTurn.Size = new System.Drawing.Size(32, 26);
            this.picButTurn.TabIndex = 64;
            this.picButTurn.Visible = false;
            // 
            // picButStart
            // 
            this.picButStart.EditValue = ((object)(resources.GetObject("picButStart.EditValue")));
            this.picButStart.Location = new System.Drawing.Point(156, 29);
            this.picButStart.Name = "picButStart";
            this.picButStart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picButStart.Properties.Appearance.Options.UseBackColor = true;
            this.picButStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picButStart.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picButStart.Size = new System.Drawing.Size(32, 26);
            this.picButStart.TabIndex = 63;
            this.picButStart.Visible = false;
            // 
            // picRTStart
            // 
            this.picRTStart.EditValue = ((object)(resources.GetObject("picRTStart.EditValue")));
            this.picRTStart.Location = new System.Drawing.Point(190, 29);
            this.picRTStart.Name = "picRTStart";
            this.picRTStart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picRTStart.Properties.Appearance.Options.UseBackColor = true;
            this.picRTStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picRTStart.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picRTStart.Size = new System.Drawing.Size(32, 26);
            this.picRTStart.TabIndex = 62;
            this.picRTStart.Visible = false;
            // 
            // labelLaneTiming
            // 
            this.labelLaneTiming.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLaneTiming.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelLaneTiming.Appearance.Options.UseFont = true;
            this.labelLaneTiming.Appearance.Options.UseForeColor = true;
            this.labelLaneTiming.Location = new System.Drawing.Point(72, 31);
            this.labelLaneTiming.Name = "labelLaneTiming";
            this.labelLaneTiming.Size = new System.Drawing.Size(16, 16);
            this.labelLaneTiming.TabIndex = 60;
            this.labelLaneTiming.Text = "10";
            this.labelLaneTiming.Visible = false;
            // 
            // pictureLaneTiming
            // 
            this.pictureLaneTiming.EditValue = ((object)(resources.GetObject("pictureLaneTiming.EditValue")));
            this.pictureLaneTiming.Location = new System.Drawing.Point(87, 23);
            this.pictureLaneTiming.Name = "pictureLaneTiming";
            this.pictureLaneTiming.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureLaneTiming.Properties.Appearance.Options.UseBackColor = true;
            this.pictureLaneTiming.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureLaneTiming.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureLaneTiming.Size = new System.Drawing.Size(505, 40);
            this.pictureLaneTiming.TabIndex = 59;
            this.pictureLaneTiming.Visible = false;
            // 
            // ctrlPool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupTiming);
            this.Controls.Add(this.groupLanes);
            this.Name = "ctrlPool";
            this.Size = new System.Drawing.Size(664, 392);
            ((System.ComponentModel.ISupportInitialize)(this.groupLanes)).EndInit();
            this.groupLanes.ResumeLayout(false);
            this.groupLanes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLanes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTiming)).EndInit();
            this.groupTiming.ResumeLayout(false);
            this.groupTiming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEnabledTurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEnabledStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRTTurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPADTurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPADStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButTurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRTStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLaneTiming.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupLanes;
        private DevExpress.XtraEditors.LabelControl labelSample;
        private DevExpress.XtraEditors.PictureEdit pictureLanes;
        private DevExpress.XtraEditors.GroupControl groupTiming;
        private DevExpress.XtraEditors.PictureEdit picRTTurn;
        private DevExpress.XtraEditors.PictureEdit picPADTurn;
        private DevExpress.XtraEditors.PictureEdit picPADStart;
        private DevExpress.XtraEditors.PictureEdit picButTurn;
        private DevExpress.XtraEditors.PictureEdit picButStart;
        private DevExpress.XtraEditors.PictureEdit picRTStart;
        private DevExpress.XtraEditors.LabelControl labelLaneTiming;
        private DevExpress.XtraEditors.PictureEdit pictureLaneTiming;
        private DevExpress.XtraEditors.LabelControl labelIdSample;
        private DevExpress.XtraEditors.LabelControl labelIDTurnSample;
        private DevExpress.XtraEditors.LabelControl labelTurn;
        private DevExpress.XtraEditors.LabelControl labelStart;
        private DevExpress.XtraEditors.PictureEdit LUDisabled;
        private DevExpress.XtraEditors.PictureEdit LUEnabledTurn;
        private DevExpress.XtraEditors.PictureEdit LUEnabledStart;
    }
}
