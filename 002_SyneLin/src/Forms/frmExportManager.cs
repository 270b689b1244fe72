/*
 * A Windows Forms dialog where the user picks a target path and starts an export of the kind given
 * by an export type number. The caller must call loadForm after construction: it stores the type,
 * fills the captions and proposes a default path, and each later browse, validate and export call
 * passes that stored type to csExportManager. Export closes the dialog only when the export
 * succeeds. A separate handler turns a fixed string into hex byte tokens and builds timer values
 * from them.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public class frmExportManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the export type from loadForm; every csExportManager call in the event handlers
        /// passes it on, so it stays 0 if loadForm is not called first.
        /// </summary>
        public int exportTypeForm = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.XtraOpenFileDialog openMeetDialog;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.LabelControl labelMeetPath;
        private DevExpress.XtraEditors.TextEdit txtMeetPath;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnMeetPath;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog folderDialog;

        public frmExportManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception is swallowed, so a failing step leaves the remaining steps undone and the
        /// form still usable.
        /// </summary>
        public void loadForm(int exportType)
        {
            try
            {
                exportTypeForm = exportType;

                // Load language
                loadLanguage(exportType);

                // Set dummie folder name
                AppActions.Export.csExportManager.setExportFolder(txtMeetPath);

                // Hide buttons
                AppActions.Common.csDesignManager.applyButtonsHovered(btnCancel, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnOk, false, false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnMeetPath, false, false);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each caption is looked up by a string index plus the export type, so one form serves
        /// every export kind; the designer texts are only placeholders.
        /// </summary>
        private void loadLanguage(int exportType)
        {
            try
            {
                // Group export
                groupData.Text = AppActions.Export.csExportManager.getFormStrings(5, exportType);

                // Other texts
                labelMeetPath.Text = AppActions.Export.csExportManager.getFormStrings(1, exportType);

                // Button
                btnMeetPath.ToolTip = AppActions.Export.csExportManager.getFormStrings(2, exportType);
                btnCancel.ToolTip = AppActions.Export.csExportManager.getFormStrings(4, exportType);

                // Common buttons
                btnOk.Text = TranslateResources.Strings.HELP_Export;
                btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Escape only hides the form, while Cancel disposes it; an exception also returns true, so
        /// the key counts as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        Hide();
                        return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception) { return true; }
        }

        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupData);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form is disposed only on success, so after a failed export the user can change
            // the path and retry.
            if (AppActions.Export.csExportManager.startExportProcess(txtMeetPath, exportTypeForm))
            {
                Dispose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnMeetPath_Click_1(object sender, EventArgs e)
        {
            AppActions.Export.csExportManager.openBrowseDialog(openMeetDialog, folderDialog, txtMeetPath, exportTypeForm);
        }

        private void txtMeetPath_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the path is checked as it is typed, not only on Export.
            AppActions.Export.csExportManager.validateExportPath(txtMeetPath, exportTypeForm, false);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The port settings are 19200 baud, 8 data bits, no parity, one stop bit, no
                // handshake; -1 timeouts mean no timeout.
                string STANDARD_TIME_STr = "T!!\u001D!!!!!!!!\u0001!!!<";
                string low = string.Empty;
                string DATA = string.Empty;

                System.IO.Ports.SerialPort com1 = new SerialPort();
                com1.BaudRate = 19200;
                com1.Parity = System.IO.Ports.Parity.None;
                com1.DataBits = 8;
                com1.StopBits = System.IO.Ports.StopBits.One;
                com1.Handshake = System.IO.Ports.Handshake.None;
                com1.ReadTimeout = -1;
                com1.WriteTimeout = -1;
                byte[] RxCharBuffer = new byte[com1.ReadBufferSize];
                byte[] TxCharBuffer = new byte[com1.ReadBufferSize];

                DATA = STANDARD_TIME_STr;
                // The text is null-padded to the buffer size and shown as hyphen-separated hex
                // pairs, one per byte, e.g. "1E-00-...".
                var SendData = System.BitConverter.ToString((Encoding.ASCII.GetBytes(DATA.PadRight(com1.ReadBufferSize, '\x0'))));
                SendData = SendData.Replace("21", "00"); // Replace "!" (Hours hex format) by "00" (and in number/characters format like timer display) used when display external timer get time function

                var newString = string.Empty;
                // Because cont starts at 1, tokens 0 to 3 are left as they are and the 3F-to-80
                // swap applies from token 4 on, so it never changes the time fields read below.
                int cont = 1;
                foreach (string s in SendData.Split('-'))
                {
                    string send = s;
                    if (cont > 4)
                        send = s.Replace("3F", "80");
                                                
                    newString += send + "-";
                    cont += 1;
                }

                // The trailing hyphen leaves an empty last element; only tokens 0 to 3 are read.
                var timerData = newString.Split('-');
                var time = Hex2Decimal(timerData[1]).PadLeft(2, '0') + ":" + Hex2Decimal(timerData[2]).PadLeft(2, '0') + ":" + Hex2Decimal(timerData[3]).PadLeft(2, '0');

                // Data time in format
                var dataString = Hex2Decimal(timerData[0]).PadLeft(2, '0') + ":" + Hex2Decimal(timerData[2]).PadLeft(2, '0') + "." + Hex2Decimal(timerData[3]).PadLeft(2, '0');
                // The three parts become minutes, seconds and milliseconds, with a zero added to
                // the last: "05:30:45" gives 5 min 30 s 450 ms.
                var time2 = new TimeSpan(0, 0, int.Parse(time.Split(':')[0]), int.Parse(time.Split(':')[1]), int.Parse(time.Split(':')[2] + "0"));

                time = time.Replace("-", "");

                // Converts each part to milliseconds: a minutes token of 05 gives 5 × 60 × 1000 =
                // 300000, a hundredths token of 45 gives 450.
                double minutes = (double.Parse(Hex2Decimal(timerData[1])) * 60) * 1000;
                double seconds = double.Parse(Hex2Decimal(timerData[2])) * 1000;
                double hundreds = double.Parse(Hex2Decimal(timerData[3])) * 10;
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Parses base 16 into a 64-bit value and returns it in decimal, e.g. "3F" gives "63";
        /// invalid hex throws FormatException, which the caller's catch absorbs.
        /// </summary>
        private string Hex2Decimal(string hexvalue)
        {
            return Convert.ToInt64(hexvalue, 16).ToString();
        }

        /// <summary>
        /// The components container owns the image collection and both dialogs, since they were
        /// created with it, so disposing it releases them too.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportManager));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.openMeetDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.btnMeetPath = new DevExpress.XtraEditors.SimpleButton();
            this.labelMeetPath = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetPath = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.folderDialog = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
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
            this.imageTree.Images.SetKeyName(42, "icon-dorrotra-meet-manager.png");
            this.imageTree.Images.SetKeyName(43, "sands-of-time.png");
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.Controls.Add(this.btnMeetPath);
            this.groupData.Controls.Add(this.labelMeetPath);
            this.groupData.Controls.Add(this.txtMeetPath);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupData.Location = new System.Drawing.Point(12, 12);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(542, 58);
            this.groupData.TabIndex = 60;
            this.groupData.Text = "Asistente creación competición - Datos básicos competición";
            this.groupData.Paint += new System.Windows.Forms.PaintEventHandler(this.groupData_Paint);
            // 
            // btnMeetPath
            // 
            this.btnMeetPath.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMeetPath.Appearance.Options.UseFont = true;
            this.btnMeetPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMeetPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeetPath.ImageOptions.Image")));
            this.btnMeetPath.Location = new System.Drawing.Point(513, 26);
            this.btnMeetPath.Name = "btnMeetPath";
            this.btnMeetPath.Size = new System.Drawing.Size(22, 20);
            this.btnMeetPath.TabIndex = 4;
            this.btnMeetPath.Click += new System.EventHandler(this.btnMeetPath_Click_1);
            // 
            // labelMeetPath
            // 
            this.labelMeetPath.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetPath.Appearance.Options.UseFont = true;
            this.labelMeetPath.Location = new System.Drawing.Point(7, 30);
            this.labelMeetPath.Name = "labelMeetPath";
            this.labelMeetPath.Size = new System.Drawing.Size(109, 14);
            this.labelMeetPath.TabIndex = 3;
            this.labelMeetPath.Text = "Fichero competición";
            // 
            // txtMeetPath
            // 
            this.txtMeetPath.Location = new System.Drawing.Point(151, 27);
            this.txtMeetPath.Name = "txtMeetPath";
            this.txtMeetPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetPath.Properties.Appearance.Options.UseFont = true;
            this.txtMeetPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetPath.Size = new System.Drawing.Size(362, 20);
            this.txtMeetPath.TabIndex = 2;
            this.txtMeetPath.TextChanged += new System.EventHandler(this.txtMeetPath_TextChanged);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(465, 76);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 60;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(378, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 59;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // folderDialog
            // 
            this.folderDialog.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // frmExportManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 113);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.Name = "frmExportManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuanoVik";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetPath.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
