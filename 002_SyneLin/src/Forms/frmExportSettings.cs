/*
 * A small dialog for choosing and saving a data path, which is held in txtMeetPath. After
 * construction, the caller must invoke loadForm to set the captions and tooltips and to fill
 * txtMeetPath through csExportManager. The browse button, each text edit and the Save button all
 * hand txtMeetPath to csExportManager, so the path stays in that box until Save succeeds.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Export;
using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    public class frmExportSettings : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageTree;
        private XtraOpenFileDialog openMeetDialog;
        private GroupControl groupData;
        private LabelControl labelMeetPath;
        private TextEdit txtMeetPath;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private SimpleButton btnMeetPath;
        private XtraFolderBrowserDialog folderDialog;

        public frmExportSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The constructor only builds the controls, so labels, the current path and button styling
        /// appear only once this is called. Any exception silently stops the remaining steps.
        /// </summary>
        public void loadForm()
        {
            try
            {
                loadLanguage();
                csExportManager.getFolderName(txtMeetPath);
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                csDesignManager.applyButtonsHovered(btnMeetPath, false, false);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Texts 0 to 4 come from getFormStrings with the same 5 that btnMeetPath_Click_1 passes to
        /// openBrowseDialog. The Save and Cancel captions come from shared resources instead.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                groupData.Text = csExportManager.getFormStrings(0, 5);
                labelMeetPath.Text = csExportManager.getFormStrings(1, 5);
                btnMeetPath.ToolTip = csExportManager.getFormStrings(2, 5);
                btnCancel.ToolTip = csExportManager.getFormStrings(4, 5);
                btnOk.ToolTip = csExportManager.getFormStrings(3, 5);
                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Escape only hides the form, whereas Cancel disposes it. Returning true marks the key as
        /// handled, and the catch also reports it as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    Hide();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        private void groupData_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupData);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form closes only when setDataFolder returns true; otherwise it stays open with
            // the entered path.
            if (csExportManager.setDataFolder(txtMeetPath, true, true))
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
            csExportManager.openBrowseDialog(openMeetDialog, folderDialog, txtMeetPath, 5);

        }

        /// <summary>
        /// Runs on every edit and passes false as the last argument where Save passes true; the
        /// result is ignored.
        /// </summary>
        private void txtMeetPath_TextChanged(object sender, EventArgs e)
        {
            csExportManager.setDataFolder(txtMeetPath, true, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The event handlers above are connected only here, so renaming one means
        /// changing its matching += line.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportSettings));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.openMeetDialog = new XtraOpenFileDialog(this.components);
            this.groupData = new GroupControl();
            this.btnMeetPath = new SimpleButton();
            this.labelMeetPath = new LabelControl();
            this.txtMeetPath = new TextEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.folderDialog = new XtraFolderBrowserDialog(this.components);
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
            this.imageTree.Images.SetKeyName(42, "icon-macsha-meet-manager.png");
            this.imageTree.Images.SetKeyName(43, "sands-of-time.png");
            // 
            // groupData
            // 
            this.groupData.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupData.AppearanceCaption.Options.UseFont = true;
            this.groupData.Controls.Add(this.btnMeetPath);
            this.groupData.Controls.Add(this.labelMeetPath);
            this.groupData.Controls.Add(this.txtMeetPath);
            this.groupData.GroupStyle = DevExpress.Utils.GroupStyle.Card;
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
            this.btnOk.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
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
            this.btnCancel.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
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
            // frmExportSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 113);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmExportSettings.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmExportSettings";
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
