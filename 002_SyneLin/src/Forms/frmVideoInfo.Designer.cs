namespace SyneLin.Forms
{
    partial class frmVideoInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoInfo));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.groupVideoWall = new DevExpress.XtraEditors.GroupControl();
            this.radioVideo = new DevExpress.XtraEditors.RadioGroup();
            this.groupShowTime = new DevExpress.XtraEditors.GroupControl();
            this.memoTime = new DevExpress.XtraEditors.MemoEdit();
            this.checkMessageTime = new DevExpress.XtraEditors.CheckEdit();
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.timerChronoRace = new System.Windows.Forms.Timer(this.components);
            this.groupCountDown = new DevExpress.XtraEditors.GroupControl();
            this.labelSeconds = new DevExpress.XtraEditors.LabelControl();
            this.labelMinutes = new DevExpress.XtraEditors.LabelControl();
            this.labelHours = new DevExpress.XtraEditors.LabelControl();
            this.memoCountdown2 = new DevExpress.XtraEditors.MemoEdit();
            this.checkCountdown2 = new DevExpress.XtraEditors.CheckEdit();
            this.textSec = new DevExpress.XtraEditors.TextEdit();
            this.textMin = new DevExpress.XtraEditors.TextEdit();
            this.memoCountDown = new DevExpress.XtraEditors.MemoEdit();
            this.checkCountDown = new DevExpress.XtraEditors.CheckEdit();
            this.labelCountDown = new DevExpress.XtraEditors.LabelControl();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.textHour = new DevExpress.XtraEditors.TextEdit();
            this.groupEvents = new DevExpress.XtraEditors.GroupControl();
            this.treeMeetPreview = new DevExpress.XtraTreeList.TreeList();
            this.groupMessage = new DevExpress.XtraEditors.GroupControl();
            this.memoMessage = new DevExpress.XtraEditors.MemoEdit();
            this.btnTurnoff = new DevExpress.XtraEditors.SimpleButton();
            this.btnTurnOn = new DevExpress.XtraEditors.SimpleButton();
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.labelGroupCountDown = new DevExpress.XtraEditors.GroupControl();
            this.labelMessage = new DevExpress.XtraEditors.GroupControl();
            this.labelShowTime = new DevExpress.XtraEditors.GroupControl();
            this.labelVideoWall = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVideoWall)).BeginInit();
            this.groupVideoWall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioVideo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowTime)).BeginInit();
            this.groupShowTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMessageTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCountDown)).BeginInit();
            this.groupCountDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCountdown2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCountdown2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCountDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCountDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).BeginInit();
            this.groupEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMessage)).BeginInit();
            this.groupMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCountDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelShowTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVideoWall)).BeginInit();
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
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExit.Location = new System.Drawing.Point(372, 486);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(81, 27);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnApply.Appearance.Options.UseBackColor = true;
            this.btnApply.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnApply.Location = new System.Drawing.Point(184, 486);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(81, 27);
            this.btnApply.TabIndex = 14;
            this.btnApply.Tag = "";
            this.btnApply.Text = "View";
            this.btnApply.Click += new System.EventHandler(this.btnShowVideoWall_Click);
            // 
            // groupVideoWall
            // 
            this.groupVideoWall.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupVideoWall.Appearance.Options.UseBackColor = true;
            this.groupVideoWall.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupVideoWall.AppearanceCaption.Options.UseFont = true;
            this.groupVideoWall.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupVideoWall.Controls.Add(this.radioVideo);
            this.groupVideoWall.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupVideoWall.Location = new System.Drawing.Point(3, 54);
            this.groupVideoWall.Name = "groupVideoWall";
            this.groupVideoWall.Size = new System.Drawing.Size(534, 38);
            this.groupVideoWall.TabIndex = 64;
            this.groupVideoWall.Text = "Video Wall display options";
            // 
            // radioVideo
            // 
            this.radioVideo.Location = new System.Drawing.Point(4, 3);
            this.radioVideo.Name = "radioVideo";
            this.radioVideo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioVideo.Properties.Appearance.Options.UseBackColor = true;
            this.radioVideo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioVideo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Time"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Countdown"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Customized message")});
            this.radioVideo.Size = new System.Drawing.Size(519, 31);
            this.radioVideo.TabIndex = 0;
            this.radioVideo.SelectedIndexChanged += new System.EventHandler(this.radioVideo_SelectedIndexChanged);
            // 
            // groupShowTime
            // 
            this.groupShowTime.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupShowTime.Appearance.Options.UseBackColor = true;
            this.groupShowTime.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupShowTime.AppearanceCaption.Options.UseFont = true;
            this.groupShowTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupShowTime.Controls.Add(this.memoTime);
            this.groupShowTime.Controls.Add(this.checkMessageTime);
            this.groupShowTime.Controls.Add(this.labelTime);
            this.groupShowTime.Enabled = false;
            this.groupShowTime.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupShowTime.Location = new System.Drawing.Point(3, 119);
            this.groupShowTime.Name = "groupShowTime";
            this.groupShowTime.Size = new System.Drawing.Size(257, 127);
            this.groupShowTime.TabIndex = 66;
            this.groupShowTime.Text = "Current Time";
            // 
            // memoTime
            // 
            this.memoTime.Enabled = false;
            this.memoTime.Location = new System.Drawing.Point(14, 63);
            this.memoTime.Name = "memoTime";
            this.memoTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoTime.Properties.Appearance.Options.UseBackColor = true;
            this.memoTime.Properties.Appearance.Options.UseForeColor = true;
            this.memoTime.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoTime.Size = new System.Drawing.Size(238, 47);
            this.memoTime.TabIndex = 2;
            // 
            // checkMessageTime
            // 
            this.checkMessageTime.Location = new System.Drawing.Point(14, 38);
            this.checkMessageTime.Name = "checkMessageTime";
            this.checkMessageTime.Properties.Caption = "Include message";
            this.checkMessageTime.Size = new System.Drawing.Size(238, 26);
            this.checkMessageTime.TabIndex = 1;
            this.checkMessageTime.CheckedChanged += new System.EventHandler(this.checkMessageTime_CheckedChanged);
            // 
            // labelTime
            // 
            this.labelTime.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Appearance.Options.UseFont = true;
            this.labelTime.Location = new System.Drawing.Point(89, 5);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(74, 23);
            this.labelTime.TabIndex = 0;
            this.labelTime.Text = "00:00:00";
            // 
            // btnAccept
            // 
            this.btnAccept.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnAccept.Appearance.Options.UseBackColor = true;
            this.btnAccept.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAccept.Location = new System.Drawing.Point(461, 486);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(81, 27);
            this.btnAccept.TabIndex = 16;
            this.btnAccept.Tag = "";
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // timerChronoRace
            // 
            this.timerChronoRace.Interval = 1000;
            this.timerChronoRace.Tick += new System.EventHandler(this.timerChronoRace_Tick);
            // 
            // groupCountDown
            // 
            this.groupCountDown.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupCountDown.Appearance.Options.UseBackColor = true;
            this.groupCountDown.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCountDown.AppearanceCaption.Options.UseFont = true;
            this.groupCountDown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupCountDown.Controls.Add(this.labelSeconds);
            this.groupCountDown.Controls.Add(this.labelMinutes);
            this.groupCountDown.Controls.Add(this.labelHours);
            this.groupCountDown.Controls.Add(this.memoCountdown2);
            this.groupCountDown.Controls.Add(this.checkCountdown2);
            this.groupCountDown.Controls.Add(this.textSec);
            this.groupCountDown.Controls.Add(this.textMin);
            this.groupCountDown.Controls.Add(this.memoCountDown);
            this.groupCountDown.Controls.Add(this.checkCountDown);
            this.groupCountDown.Controls.Add(this.labelCountDown);
            this.groupCountDown.Controls.Add(this.btnPreview);
            this.groupCountDown.Controls.Add(this.textHour);
            this.groupCountDown.Enabled = false;
            this.groupCountDown.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupCountDown.Location = new System.Drawing.Point(266, 119);
            this.groupCountDown.Name = "groupCountDown";
            this.groupCountDown.Size = new System.Drawing.Size(271, 351);
            this.groupCountDown.TabIndex = 68;
            this.groupCountDown.Text = "Countdown";
            // 
            // labelSeconds
            // 
            this.labelSeconds.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSeconds.Appearance.Options.UseFont = true;
            this.labelSeconds.Location = new System.Drawing.Point(169, 21);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(46, 14);
            this.labelSeconds.TabIndex = 68;
            this.labelSeconds.Text = "Seconds";
            // 
            // labelMinutes
            // 
            this.labelMinutes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinutes.Appearance.Options.UseFont = true;
            this.labelMinutes.Location = new System.Drawing.Point(80, 21);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(42, 14);
            this.labelMinutes.TabIndex = 67;
            this.labelMinutes.Text = "Minutes";
            // 
            // labelHours
            // 
            this.labelHours.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHours.Appearance.Options.UseFont = true;
            this.labelHours.Location = new System.Drawing.Point(4, 21);
            this.labelHours.Name = "labelHours";
            this.labelHours.Size = new System.Drawing.Size(31, 14);
            this.labelHours.TabIndex = 66;
            this.labelHours.Text = "Hours";
            // 
            // memoCountdown2
            // 
            this.memoCountdown2.Enabled = false;
            this.memoCountdown2.Location = new System.Drawing.Point(7, 217);
            this.memoCountdown2.Name = "memoCountdown2";
            this.memoCountdown2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoCountdown2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoCountdown2.Properties.Appearance.Options.UseBackColor = true;
            this.memoCountdown2.Properties.Appearance.Options.UseForeColor = true;
            this.memoCountdown2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoCountdown2.Size = new System.Drawing.Size(249, 78);
            this.memoCountdown2.TabIndex = 10;
            // 
            // checkCountdown2
            // 
            this.checkCountdown2.Location = new System.Drawing.Point(7, 187);
            this.checkCountdown2.Name = "checkCountdown2";
            this.checkCountdown2.Properties.Caption = "Include message";
            this.checkCountdown2.Size = new System.Drawing.Size(261, 26);
            this.checkCountdown2.TabIndex = 9;
            this.checkCountdown2.CheckedChanged += new System.EventHandler(this.checkCountdown2_CheckedChanged);
            // 
            // textSec
            // 
            this.textSec.Location = new System.Drawing.Point(221, 18);
            this.textSec.Name = "textSec";
            this.textSec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textSec.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textSec.Properties.Appearance.Options.UseBackColor = true;
            this.textSec.Properties.Appearance.Options.UseForeColor = true;
            this.textSec.Size = new System.Drawing.Size(35, 20);
            this.textSec.TabIndex = 6;
            this.textSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSec_KeyPress);
            // 
            // textMin
            // 
            this.textMin.Location = new System.Drawing.Point(128, 18);
            this.textMin.Name = "textMin";
            this.textMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textMin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textMin.Properties.Appearance.Options.UseBackColor = true;
            this.textMin.Properties.Appearance.Options.UseForeColor = true;
            this.textMin.Size = new System.Drawing.Size(35, 20);
            this.textMin.TabIndex = 5;
            this.textMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMin_KeyPress);
            // 
            // memoCountDown
            // 
            this.memoCountDown.Enabled = false;
            this.memoCountDown.Location = new System.Drawing.Point(7, 98);
            this.memoCountDown.Name = "memoCountDown";
            this.memoCountDown.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoCountDown.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoCountDown.Properties.Appearance.Options.UseBackColor = true;
            this.memoCountDown.Properties.Appearance.Options.UseForeColor = true;
            this.memoCountDown.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoCountDown.Size = new System.Drawing.Size(249, 78);
            this.memoCountDown.TabIndex = 8;
            // 
            // checkCountDown
            // 
            this.checkCountDown.Location = new System.Drawing.Point(4, 73);
            this.checkCountDown.Name = "checkCountDown";
            this.checkCountDown.Properties.Caption = "Include message";
            this.checkCountDown.Size = new System.Drawing.Size(264, 26);
            this.checkCountDown.TabIndex = 7;
            this.checkCountDown.CheckedChanged += new System.EventHandler(this.checkCountDown_CheckedChanged);
            // 
            // labelCountDown
            // 
            this.labelCountDown.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCountDown.Appearance.Options.UseFont = true;
            this.labelCountDown.Location = new System.Drawing.Point(7, 44);
            this.labelCountDown.Name = "labelCountDown";
            this.labelCountDown.Size = new System.Drawing.Size(74, 23);
            this.labelCountDown.TabIndex = 63;
            this.labelCountDown.Text = "00:00:00";
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnPreview.Appearance.Options.UseBackColor = true;
            this.btnPreview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPreview.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPreview.Location = new System.Drawing.Point(141, 304);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(115, 27);
            this.btnPreview.TabIndex = 11;
            this.btnPreview.Tag = "";
            this.btnPreview.Text = "Preview Countdown";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // textHour
            // 
            this.textHour.Location = new System.Drawing.Point(39, 18);
            this.textHour.Name = "textHour";
            this.textHour.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textHour.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textHour.Properties.Appearance.Options.UseBackColor = true;
            this.textHour.Properties.Appearance.Options.UseForeColor = true;
            this.textHour.Size = new System.Drawing.Size(35, 20);
            this.textHour.TabIndex = 4;
            this.textHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textHour_KeyPress);
            // 
            // groupEvents
            // 
            this.groupEvents.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEvents.AppearanceCaption.Options.UseFont = true;
            this.groupEvents.Controls.Add(this.treeMeetPreview);
            this.groupEvents.GroupStyle = DevExpress.Utils.GroupStyle.Group;
            this.groupEvents.Location = new System.Drawing.Point(613, 53);
            this.groupEvents.Name = "groupEvents";
            this.groupEvents.Size = new System.Drawing.Size(392, 454);
            this.groupEvents.TabIndex = 69;
            this.groupEvents.Visible = false;
            // 
            // treeMeetPreview
            // 
            this.treeMeetPreview.CustomizationFormBounds = new System.Drawing.Rectangle(730, 584, 260, 232);
            this.treeMeetPreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMeetPreview.Location = new System.Drawing.Point(5, 27);
            this.treeMeetPreview.Name = "treeMeetPreview";
            this.treeMeetPreview.OptionsBehavior.Editable = false;
            this.treeMeetPreview.Size = new System.Drawing.Size(382, 414);
            this.treeMeetPreview.StateImageList = this.imageTree;
            this.treeMeetPreview.TabIndex = 12;
            this.treeMeetPreview.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeMeetPreview_NodeCellStyle);
            // 
            // groupMessage
            // 
            this.groupMessage.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupMessage.Appearance.Options.UseBackColor = true;
            this.groupMessage.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMessage.AppearanceCaption.Options.UseFont = true;
            this.groupMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupMessage.Controls.Add(this.memoMessage);
            this.groupMessage.Enabled = false;
            this.groupMessage.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupMessage.Location = new System.Drawing.Point(3, 277);
            this.groupMessage.Name = "groupMessage";
            this.groupMessage.Size = new System.Drawing.Size(257, 193);
            this.groupMessage.TabIndex = 70;
            this.groupMessage.Text = "Customized message";
            // 
            // memoMessage
            // 
            this.memoMessage.Location = new System.Drawing.Point(10, 9);
            this.memoMessage.Name = "memoMessage";
            this.memoMessage.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoMessage.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoMessage.Properties.Appearance.Options.UseBackColor = true;
            this.memoMessage.Properties.Appearance.Options.UseForeColor = true;
            this.memoMessage.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoMessage.Size = new System.Drawing.Size(242, 172);
            this.memoMessage.TabIndex = 3;
            // 
            // btnTurnoff
            // 
            this.btnTurnoff.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTurnoff.Appearance.Options.UseBackColor = true;
            this.btnTurnoff.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTurnoff.Location = new System.Drawing.Point(97, 486);
            this.btnTurnoff.Name = "btnTurnoff";
            this.btnTurnoff.Size = new System.Drawing.Size(81, 27);
            this.btnTurnoff.TabIndex = 13;
            this.btnTurnoff.Text = "Turn Off";
            this.btnTurnoff.Click += new System.EventHandler(this.btnTurnoff_Click);
            // 
            // btnTurnOn
            // 
            this.btnTurnOn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTurnOn.Appearance.Options.UseBackColor = true;
            this.btnTurnOn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTurnOn.Location = new System.Drawing.Point(10, 486);
            this.btnTurnOn.Name = "btnTurnOn";
            this.btnTurnOn.Size = new System.Drawing.Size(81, 27);
            this.btnTurnOn.TabIndex = 12;
            this.btnTurnOn.Tag = "";
            this.btnTurnOn.Text = "Turn On";
            this.btnTurnOn.Click += new System.EventHandler(this.btnTurnOn_Click);
            // 
            // groupMain
            // 
            this.groupMain.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMain.AppearanceCaption.Options.UseFont = true;
            this.groupMain.Controls.Add(this.labelGroupCountDown);
            this.groupMain.Controls.Add(this.labelMessage);
            this.groupMain.Controls.Add(this.labelShowTime);
            this.groupMain.Controls.Add(this.labelVideoWall);
            this.groupMain.Controls.Add(this.groupVideoWall);
            this.groupMain.Controls.Add(this.groupShowTime);
            this.groupMain.Controls.Add(this.groupCountDown);
            this.groupMain.Controls.Add(this.groupMessage);
            this.groupMain.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupMain.Location = new System.Drawing.Point(5, 1);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(537, 479);
            this.groupMain.TabIndex = 73;
            this.groupMain.Text = "Video Wall Custom Info";
            this.groupMain.Paint += new System.Windows.Forms.PaintEventHandler(this.groupMain_Paint);
            // 
            // labelGroupCountDown
            // 
            this.labelGroupCountDown.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupCountDown.AppearanceCaption.Options.UseFont = true;
            this.labelGroupCountDown.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelGroupCountDown.Location = new System.Drawing.Point(267, 94);
            this.labelGroupCountDown.Name = "labelGroupCountDown";
            this.labelGroupCountDown.Size = new System.Drawing.Size(268, 21);
            this.labelGroupCountDown.TabIndex = 89;
            this.labelGroupCountDown.Text = "Main settings";
            // 
            // labelMessage
            // 
            this.labelMessage.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.AppearanceCaption.Options.UseFont = true;
            this.labelMessage.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelMessage.Location = new System.Drawing.Point(3, 252);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(257, 21);
            this.labelMessage.TabIndex = 88;
            this.labelMessage.Text = "Main settings";
            // 
            // labelShowTime
            // 
            this.labelShowTime.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShowTime.AppearanceCaption.Options.UseFont = true;
            this.labelShowTime.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelShowTime.Location = new System.Drawing.Point(0, 94);
            this.labelShowTime.Name = "labelShowTime";
            this.labelShowTime.Size = new System.Drawing.Size(260, 21);
            this.labelShowTime.TabIndex = 87;
            this.labelShowTime.Text = "Main settings";
            // 
            // labelVideoWall
            // 
            this.labelVideoWall.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVideoWall.AppearanceCaption.Options.UseFont = true;
            this.labelVideoWall.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelVideoWall.Location = new System.Drawing.Point(0, 30);
            this.labelVideoWall.Name = "labelVideoWall";
            this.labelVideoWall.Size = new System.Drawing.Size(537, 21);
            this.labelVideoWall.TabIndex = 86;
            this.labelVideoWall.Text = "Main settings";
            // 
            // frmVideoInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 523);
            this.Controls.Add(this.groupMain);
            this.Controls.Add(this.btnTurnOn);
            this.Controls.Add(this.btnTurnoff);
            this.Controls.Add(this.groupEvents);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmVideoInfo.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmVideoInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taltania Meet Manager";
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVideoWall)).EndInit();
            this.groupVideoWall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioVideo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowTime)).EndInit();
            this.groupShowTime.ResumeLayout(false);
            this.groupShowTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMessageTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCountDown)).EndInit();
            this.groupCountDown.ResumeLayout(false);
            this.groupCountDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCountdown2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCountdown2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCountDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCountDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).EndInit();
            this.groupEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeMeetPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMessage)).EndInit();
            this.groupMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCountDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelShowTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVideoWall)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.GroupControl groupVideoWall;
        private DevExpress.XtraEditors.RadioGroup radioVideo;
        private DevExpress.XtraEditors.GroupControl groupShowTime;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private System.Windows.Forms.Timer timerChronoRace;
        private DevExpress.XtraEditors.LabelControl labelTime;
        private DevExpress.XtraEditors.MemoEdit memoTime;
        private DevExpress.XtraEditors.CheckEdit checkMessageTime;
        private DevExpress.XtraEditors.GroupControl groupCountDown;
        private DevExpress.XtraEditors.MemoEdit memoCountDown;
        private DevExpress.XtraEditors.CheckEdit checkCountDown;
        private DevExpress.XtraEditors.LabelControl labelCountDown;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.TextEdit textHour;
        private DevExpress.XtraEditors.TextEdit textSec;
        private DevExpress.XtraEditors.TextEdit textMin;
        private DevExpress.XtraEditors.GroupControl groupEvents;
        private DevExpress.XtraTreeList.TreeList treeMeetPreview;
        private DevExpress.XtraEditors.GroupControl groupMessage;
        private DevExpress.XtraEditors.MemoEdit memoMessage;
        private DevExpress.XtraEditors.SimpleButton btnTurnoff;
        private DevExpress.XtraEditors.SimpleButton btnTurnOn;
        private DevExpress.XtraEditors.MemoEdit memoCountdown2;
        private DevExpress.XtraEditors.CheckEdit checkCountdown2;
        private DevExpress.XtraEditors.LabelControl labelSeconds;
        private DevExpress.XtraEditors.LabelControl labelMinutes;
        private DevExpress.XtraEditors.LabelControl labelHours;
        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.GroupControl labelGroupCountDown;
        private DevExpress.XtraEditors.GroupControl labelMessage;
        private DevExpress.XtraEditors.GroupControl labelShowTime;
        private DevExpress.XtraEditors.GroupControl labelVideoWall;
    }
}
