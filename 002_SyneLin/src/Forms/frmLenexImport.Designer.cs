namespace SyneLin.Forms
{
    partial class frmLenexImport
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.XtraOpenFileDialog openMeetDialog;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.LabelControl labelMeetPath;
        private DevExpress.XtraEditors.TextEdit txtMeetPath;
        private DevExpress.XtraEditors.SimpleButton btnMeetPath;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelTaltania;
        private DevExpress.XtraEditors.TextEdit txtTaltaniaPath;
        private DevExpress.XtraEditors.SimpleButton btnTaltania;
        private DevExpress.XtraEditors.XtraSaveFileDialog meetSaveDialog;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; otro caso, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLenexImport));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.labelTaltania = new DevExpress.XtraEditors.LabelControl();
            this.txtTaltaniaPath = new DevExpress.XtraEditors.TextEdit();
            this.btnTaltania = new DevExpress.XtraEditors.SimpleButton();
            this.labelMeetPath = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetPath = new DevExpress.XtraEditors.TextEdit();
            this.btnMeetPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.meetSaveDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaltaniaPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetPath.Properties)).BeginInit();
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
            this.imageTree.Images.SetKeyName(31, "16x16_event green.png");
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
            this.imageTree.Images.SetKeyName(42, "icon-dorrotra-meet-manager.png");
            this.imageTree.Images.SetKeyName(43, "relotje_sorra-groc.png");
            this.imageTree.Images.SetKeyName(44, "16x16_time yellow.png");
            this.imageTree.Images.SetKeyName(45, "16x16_time green.png");
            this.imageTree.Images.SetKeyName(46, "16x16_time blue.png");
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.Location = new System.Drawing.Point(11, 114);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(121, 30);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Open imported meet";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.Controls.Add(this.labelTaltania);
            this.groupData.Controls.Add(this.txtTaltaniaPath);
            this.groupData.Controls.Add(this.btnTaltania);
            this.groupData.Controls.Add(this.labelMeetPath);
            this.groupData.Controls.Add(this.txtMeetPath);
            this.groupData.Controls.Add(this.btnMeetPath);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupData.Location = new System.Drawing.Point(12, 12);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(545, 96);
            this.groupData.TabIndex = 60;
            this.groupData.Text = "Asistente creación competición - Datos básicos competición";
            this.groupData.Paint += new System.Windows.Forms.PaintEventHandler(this.groupData_Paint);
            // 
            // labelTaltania
            // 
            this.labelTaltania.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTaltania.Appearance.Options.UseFont = true;
            this.labelTaltania.Location = new System.Drawing.Point(16, 60);
            this.labelTaltania.Name = "labelTaltania";
            this.labelTaltania.Size = new System.Drawing.Size(109, 14);
            this.labelTaltania.TabIndex = 13;
            this.labelTaltania.Text = "Fichero competición";
            // 
            // txtTaltaniaPath
            // 
            this.txtTaltaniaPath.EditValue = "";
            this.txtTaltaniaPath.Location = new System.Drawing.Point(160, 57);
            this.txtTaltaniaPath.Name = "txtTaltaniaPath";
            this.txtTaltaniaPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaltaniaPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTaltaniaPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseFont = true;
            this.txtTaltaniaPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtTaltaniaPath.Size = new System.Drawing.Size(298, 20);
            this.txtTaltaniaPath.TabIndex = 4;
            // 
            // btnTaltania
            // 
            this.btnTaltania.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTaltania.Appearance.Options.UseBackColor = true;
            this.btnTaltania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTaltania.Location = new System.Drawing.Point(461, 56);
            this.btnTaltania.Name = "btnTaltania";
            this.btnTaltania.Size = new System.Drawing.Size(79, 22);
            this.btnTaltania.TabIndex = 5;
            this.btnTaltania.Text = "Browse";
            this.btnTaltania.Click += new System.EventHandler(this.btnTaltania_Click);
            // 
            // labelMeetPath
            // 
            this.labelMeetPath.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelMeetPath.Appearance.Options.UseFont = true;
            this.labelMeetPath.Location = new System.Drawing.Point(16, 35);
            this.labelMeetPath.Name = "labelMeetPath";
            this.labelMeetPath.Size = new System.Drawing.Size(109, 14);
            this.labelMeetPath.TabIndex = 3;
            this.labelMeetPath.Text = "Fichero competición";
            // 
            // txtMeetPath
            // 
            this.txtMeetPath.Location = new System.Drawing.Point(160, 32);
            this.txtMeetPath.Name = "txtMeetPath";
            this.txtMeetPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMeetPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetPath.Properties.Appearance.Options.UseFont = true;
            this.txtMeetPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetPath.Size = new System.Drawing.Size(298, 20);
            this.txtMeetPath.TabIndex = 2;
            // 
            // btnMeetPath
            // 
            this.btnMeetPath.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnMeetPath.Appearance.Options.UseBackColor = true;
            this.btnMeetPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetPath.Location = new System.Drawing.Point(461, 31);
            this.btnMeetPath.Name = "btnMeetPath";
            this.btnMeetPath.Size = new System.Drawing.Size(79, 22);
            this.btnMeetPath.TabIndex = 3;
            this.btnMeetPath.Text = "Browse";
            this.btnMeetPath.Click += new System.EventHandler(this.btnMeetPath_Click);
            // 
            // btnImport
            // 
            this.btnImport.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnImport.Appearance.Options.UseBackColor = true;
            this.btnImport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnImport.Location = new System.Drawing.Point(306, 114);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(121, 30);
            this.btnImport.TabIndex = 16;
            this.btnImport.Tag = "";
            this.btnImport.Text = "Start Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExit.Location = new System.Drawing.Point(433, 114);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 30);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmLenexImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 168);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLenexImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuanoVik";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaltaniaPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion




    }
}
