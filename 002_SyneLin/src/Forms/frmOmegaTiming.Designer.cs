namespace SyneLin.Forms
{
    partial class frmOmegaTiming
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOmegaTiming));
            this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupTiming = new DevExpress.XtraEditors.GroupControl();
            this.labelCheckresults = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeCheck = new DevExpress.XtraEditors.TextEdit();
            this.checkOmegaFolder = new DevExpress.XtraEditors.CheckEdit();
            this.btnProtocol = new DevExpress.XtraEditors.SimpleButton();
            this.labelProtocol = new DevExpress.XtraEditors.LabelControl();
            this.labelFolder = new DevExpress.XtraEditors.LabelControl();
            this.txtFolder = new DevExpress.XtraEditors.TextEdit();
            this.btnFolder = new DevExpress.XtraEditors.SimpleButton();
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.omegaFolder = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            this.btnSendFiles = new DevExpress.XtraEditors.SimpleButton();
            this.statusTiming = new System.Windows.Forms.StatusStrip();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupTiming)).BeginInit();
            this.groupTiming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOmegaFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupTiming
            // 
            this.groupTiming.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTiming.AppearanceCaption.Options.UseFont = true;
            this.groupTiming.Controls.Add(this.labelCheckresults);
            this.groupTiming.Controls.Add(this.txtTimeCheck);
            this.groupTiming.Controls.Add(this.checkOmegaFolder);
            this.groupTiming.Controls.Add(this.btnProtocol);
            this.groupTiming.Controls.Add(this.labelProtocol);
            this.groupTiming.Controls.Add(this.labelFolder);
            this.groupTiming.Controls.Add(this.txtFolder);
            this.groupTiming.Controls.Add(this.btnFolder);
            this.groupTiming.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTiming.Location = new System.Drawing.Point(12, 12);
            this.groupTiming.Name = "groupTiming";
            this.groupTiming.Size = new System.Drawing.Size(578, 147);
            this.groupTiming.TabIndex = 60;
            this.groupTiming.Text = "Asistente creación competición - Datos básicos competición";
            this.groupTiming.Paint += new System.Windows.Forms.PaintEventHandler(this.groupData_Paint);
            // 
            // labelCheckresults
            // 
            this.labelCheckresults.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCheckresults.Appearance.Options.UseFont = true;
            this.labelCheckresults.Location = new System.Drawing.Point(7, 108);
            this.labelCheckresults.Name = "labelCheckresults";
            this.labelCheckresults.Size = new System.Drawing.Size(102, 13);
            this.labelCheckresults.TabIndex = 100;
            this.labelCheckresults.Text = "Check time (seconds)";
            // 
            // txtTimeCheck
            // 
            this.txtTimeCheck.Location = new System.Drawing.Point(153, 105);
            this.txtTimeCheck.Name = "txtTimeCheck";
            this.txtTimeCheck.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTimeCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTimeCheck.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTimeCheck.Properties.Appearance.Options.UseBackColor = true;
            this.txtTimeCheck.Properties.Appearance.Options.UseFont = true;
            this.txtTimeCheck.Properties.Appearance.Options.UseForeColor = true;
            this.txtTimeCheck.Size = new System.Drawing.Size(36, 20);
            this.txtTimeCheck.TabIndex = 99;
            this.txtTimeCheck.TextChanged += new System.EventHandler(this.txtTimeCheck_TextChanged);
            this.txtTimeCheck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeCheck_KeyPress);
            // 
            // checkOmegaFolder
            // 
            this.checkOmegaFolder.Location = new System.Drawing.Point(210, 102);
            this.checkOmegaFolder.Name = "checkOmegaFolder";
            this.checkOmegaFolder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkOmegaFolder.Properties.Appearance.Options.UseFont = true;
            this.checkOmegaFolder.Properties.Caption = "Enable auto results check process";
            this.checkOmegaFolder.Size = new System.Drawing.Size(357, 26);
            this.checkOmegaFolder.TabIndex = 98;
            this.checkOmegaFolder.CheckedChanged += new System.EventHandler(this.checkOmegaFolder_CheckedChanged);
            // 
            // btnProtocol
            // 
            this.btnProtocol.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnProtocol.Appearance.Options.UseBackColor = true;
            this.btnProtocol.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnProtocol.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnProtocol.Location = new System.Drawing.Point(153, 32);
            this.btnProtocol.Name = "btnProtocol";
            this.btnProtocol.Size = new System.Drawing.Size(161, 26);
            this.btnProtocol.TabIndex = 87;
            this.btnProtocol.Text = "Omega ARES 21";
            this.btnProtocol.Click += new System.EventHandler(this.btnProtocol_Click);
            // 
            // labelProtocol
            // 
            this.labelProtocol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelProtocol.Appearance.Options.UseFont = true;
            this.labelProtocol.Location = new System.Drawing.Point(7, 40);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size(67, 13);
            this.labelProtocol.TabIndex = 86;
            this.labelProtocol.Text = "Timing system";
            // 
            // labelFolder
            // 
            this.labelFolder.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelFolder.Appearance.Options.UseFont = true;
            this.labelFolder.Location = new System.Drawing.Point(7, 75);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(65, 13);
            this.labelFolder.TabIndex = 3;
            this.labelFolder.Text = "Omega folder";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(153, 73);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFolder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFolder.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtFolder.Properties.Appearance.Options.UseBackColor = true;
            this.txtFolder.Properties.Appearance.Options.UseFont = true;
            this.txtFolder.Properties.Appearance.Options.UseForeColor = true;
            this.txtFolder.Size = new System.Drawing.Size(330, 20);
            this.txtFolder.TabIndex = 2;
            this.txtFolder.TextChanged += new System.EventHandler(this.txtFolder_TextChanged);
            // 
            // btnFolder
            // 
            this.btnFolder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnFolder.Appearance.Options.UseBackColor = true;
            this.btnFolder.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnFolder.Location = new System.Drawing.Point(488, 73);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(79, 22);
            this.btnFolder.TabIndex = 3;
            this.btnFolder.Text = "Browse";
            this.btnFolder.Click += new System.EventHandler(this.btnMeetPath_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExit.Location = new System.Drawing.Point(469, 165);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 30);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnExport
            // 
            this.btnExport.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExport.Appearance.Options.UseBackColor = true;
            this.btnExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExport.Location = new System.Drawing.Point(344, 165);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(121, 30);
            this.btnExport.TabIndex = 21;
            this.btnExport.Tag = "";
            this.btnExport.Text = "Save";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // omegaFolder
            // 
            this.omegaFolder.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // btnSendFiles
            // 
            this.btnSendFiles.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnSendFiles.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSendFiles.Appearance.Options.UseBackColor = true;
            this.btnSendFiles.Appearance.Options.UseFont = true;
            this.btnSendFiles.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSendFiles.Location = new System.Drawing.Point(19, 165);
            this.btnSendFiles.Name = "btnSendFiles";
            this.btnSendFiles.Size = new System.Drawing.Size(121, 30);
            this.btnSendFiles.TabIndex = 61;
            this.btnSendFiles.Tag = "";
            this.btnSendFiles.Text = "Send files";
            this.btnSendFiles.Click += new System.EventHandler(this.btnSendFiles_Click);
            // 
            // statusTiming
            // 
            this.statusTiming.Location = new System.Drawing.Point(0, 208);
            this.statusTiming.Name = "statusTiming";
            this.statusTiming.Size = new System.Drawing.Size(606, 22);
            this.statusTiming.TabIndex = 62;
            this.statusTiming.Text = "statusStrip1";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "on_sensor.png");
            this.imageList.Images.SetKeyName(1, "off_sensor.png");
            this.imageList.Images.SetKeyName(2, "cancel_32x32.png");
            this.imageList.Images.SetKeyName(3, "apply_32x32.png");
            this.imageList.Images.SetKeyName(4, "question_32x32.png");
            this.imageList.Images.SetKeyName(5, "crono-blau-16x16.png");
            this.imageList.Images.SetKeyName(6, "crono-roig-16x16.png");
            this.imageList.Images.SetKeyName(7, "green_chrono.png");
            this.imageList.Images.SetKeyName(8, "crono-groc-16x16.png");
            this.imageList.Images.SetKeyName(9, "crono-blau-16x16.png");
            this.imageList.Images.SetKeyName(10, "enter-arrow.png");
            this.imageList.Images.SetKeyName(11, "eye.png");
            this.imageList.Images.SetKeyName(12, "FotoJet (1).png");
            this.imageList.Images.SetKeyName(13, "joystick.png");
            this.imageList.Images.SetKeyName(14, "16x16_swimmer green.png");
            this.imageList.Images.SetKeyName(15, "convert_32x32.png");
            this.imageList.Images.SetKeyName(16, "redo_32x32.png");
            this.imageList.Images.SetKeyName(17, "16x16_swimmer blue.png");
            this.imageList.Images.SetKeyName(18, "16x16_swimmer red.png");
            this.imageList.Images.SetKeyName(19, "btset.png");
            this.imageList.Images.SetKeyName(20, "16x16_time blue.png");
            this.imageList.Images.SetKeyName(21, "bluetooth (10).png");
            this.imageList.Images.SetKeyName(22, "crono-blau-16x16.png");
            this.imageList.Images.SetKeyName(23, "crono-roig-16x16.png");
            this.imageList.Images.SetKeyName(24, "on_sensor.png");
            this.imageList.Images.SetKeyName(25, "off_sensor.png");
            this.imageList.Images.SetKeyName(26, "humo-blanco-transparente-11549469220xupdx55qmf.png");
            this.imageList.Images.SetKeyName(27, "off_sensor.png");
            this.imageList.Images.SetKeyName(28, "on_sensor.png");
            this.imageList.Images.SetKeyName(29, "16x16_swimmer yellow.png");
            this.imageList.Images.SetKeyName(30, "switch.png");
            this.imageList.Images.SetKeyName(31, "plug-silhouette.png");
            this.imageList.Images.SetKeyName(32, "crono-groc-16x16.png");
            this.imageList.Images.SetKeyName(33, "cross-sign.png");
            this.imageList.Images.SetKeyName(34, "16x16_session blue.png");
            this.imageList.Images.SetKeyName(35, "16x16_event green.png");
            this.imageList.Images.SetKeyName(36, "16x16_event red.png");
            this.imageList.Images.SetKeyName(37, "image (25).png");
            this.imageList.Images.SetKeyName(38, "sandyellow.png");
            // 
            // frmOmegaTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 230);
            this.Controls.Add(this.statusTiming);
            this.Controls.Add(this.btnSendFiles);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.groupTiming);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOmegaTiming";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taltania Meet Manager";
            ((System.ComponentModel.ISupportInitialize)(this.groupTiming)).EndInit();
            this.groupTiming.ResumeLayout(false);
            this.groupTiming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOmegaFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.XtraOpenFileDialog openMeetDialog;
        private DevExpress.XtraEditors.GroupControl groupTiming;
        private DevExpress.XtraEditors.LabelControl labelFolder;
        private DevExpress.XtraEditors.TextEdit txtFolder;
        private DevExpress.XtraEditors.SimpleButton btnFolder;
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog omegaFolder;
        private DevExpress.XtraEditors.SimpleButton btnProtocol;
        private DevExpress.XtraEditors.LabelControl labelProtocol;
        private DevExpress.XtraEditors.LabelControl labelCheckresults;
        private DevExpress.XtraEditors.TextEdit txtTimeCheck;
        private DevExpress.XtraEditors.CheckEdit checkOmegaFolder;
        private DevExpress.XtraEditors.SimpleButton btnSendFiles;
        private System.Windows.Forms.StatusStrip statusTiming;
        private DevExpress.Utils.ImageCollection imageList;
    }
}
