/*
 * Builds the display layout: title, clock, and hidden heat, time and presentation panels shown
 * elsewhere.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.Controls
{
    public partial class ctrlVideo : XtraUserControl
    {
        #region Declarations
        /// <summary>
        /// Each panel's layout is suspended before setup and resumed at the end, so anchoring
        /// resolves once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupVW = new DevExpress.XtraEditors.GroupControl();
            this.logoTaltania = new System.Windows.Forms.PictureBox();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.timerLastSplits = new System.Windows.Forms.Timer(this.components);
            this.labelChrono = new DevExpress.XtraEditors.LabelControl();
            this.timerFirstRelayMember = new System.Windows.Forms.Timer(this.components);
            this.groupHeat = new DevExpress.XtraEditors.GroupControl();
            this.groupFemaleRecord = new DevExpress.XtraEditors.GroupControl();
            this.labelRecTime1F = new DevExpress.XtraEditors.LabelControl();
            this.labelRecTime2F = new DevExpress.XtraEditors.LabelControl();
            this.labelRecType1F = new DevExpress.XtraEditors.LabelControl();
            this.labelRecType2F = new DevExpress.XtraEditors.LabelControl();
            this.groupRecord = new DevExpress.XtraEditors.GroupControl();
            this.labelRecTime1 = new DevExpress.XtraEditors.LabelControl();
            this.labelRecTime2 = new DevExpress.XtraEditors.LabelControl();
            this.labelRec1 = new DevExpress.XtraEditors.LabelControl();
            this.labelRec2 = new DevExpress.XtraEditors.LabelControl();
            this.gridResults = new System.Windows.Forms.ListView();
            this.columnHeader1 = (System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader());
            this.labelHeat = new DevExpress.XtraEditors.LabelControl();
            this.labelEvent = new DevExpress.XtraEditors.LabelControl();
            this.groupTIMESIZEMode = new DevExpress.XtraEditors.GroupControl();
            this.rank10 = new DevExpress.XtraEditors.LabelControl();
            this.rank9 = new DevExpress.XtraEditors.LabelControl();
            this.rank8 = new DevExpress.XtraEditors.LabelControl();
            this.rank7 = new DevExpress.XtraEditors.LabelControl();
            this.rank6 = new DevExpress.XtraEditors.LabelControl();
            this.rank5 = new DevExpress.XtraEditors.LabelControl();
            this.rank4 = new DevExpress.XtraEditors.LabelControl();
            this.rank3 = new DevExpress.XtraEditors.LabelControl();
            this.rank2 = new DevExpress.XtraEditors.LabelControl();
            this.rank1 = new DevExpress.XtraEditors.LabelControl();
            this.time10 = new DevExpress.XtraEditors.LabelControl();
            this.split10 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer10 = new DevExpress.XtraEditors.LabelControl();
            this.lane10 = new DevExpress.XtraEditors.LabelControl();
            this.time9 = new DevExpress.XtraEditors.LabelControl();
            this.split9 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer9 = new DevExpress.XtraEditors.LabelControl();
            this.lane9 = new DevExpress.XtraEditors.LabelControl();
            this.time8 = new DevExpress.XtraEditors.LabelControl();
            this.split8 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer8 = new DevExpress.XtraEditors.LabelControl();
            this.lane8 = new DevExpress.XtraEditors.LabelControl();
            this.time7 = new DevExpress.XtraEditors.LabelControl();
            this.split7 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer7 = new DevExpress.XtraEditors.LabelControl();
            this.lane7 = new DevExpress.XtraEditors.LabelControl();
            this.time6 = new DevExpress.XtraEditors.LabelControl();
            this.split6 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer6 = new DevExpress.XtraEditors.LabelControl();
            this.lane6 = new DevExpress.XtraEditors.LabelControl();
            this.time5 = new DevExpress.XtraEditors.LabelControl();
            this.split5 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer5 = new DevExpress.XtraEditors.LabelControl();
            this.lane5 = new DevExpress.XtraEditors.LabelControl();
            this.time4 = new DevExpress.XtraEditors.LabelControl();
            this.split4 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer4 = new DevExpress.XtraEditors.LabelControl();
            this.lane4 = new DevExpress.XtraEditors.LabelControl();
            this.time3 = new DevExpress.XtraEditors.LabelControl();
            this.split3 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer3 = new DevExpress.XtraEditors.LabelControl();
            this.lane3 = new DevExpress.XtraEditors.LabelControl();
            this.time2 = new DevExpress.XtraEditors.LabelControl();
            this.split2 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer2 = new DevExpress.XtraEditors.LabelControl();
            this.lane2 = new DevExpress.XtraEditors.LabelControl();
            this.time1 = new DevExpress.XtraEditors.LabelControl();
            this.split1 = new DevExpress.XtraEditors.LabelControl();
            this.swimmer1 = new DevExpress.XtraEditors.LabelControl();
            this.lane1 = new DevExpress.XtraEditors.LabelControl();
            this.timerTimeNow = new System.Windows.Forms.Timer(this.components);
            this.groupTime = new DevExpress.XtraEditors.GroupControl();
            this.memoTime2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.memoTime = new DevExpress.XtraEditors.MemoEdit();
            this.timerPresentation = new System.Windows.Forms.Timer(this.components);
            this.memoSession = new DevExpress.XtraEditors.MemoEdit();
            this.groupPresentation = new DevExpress.XtraEditors.GroupControl();
            this.pictureSwimmer = new System.Windows.Forms.PictureBox();
            this.labelSwimmer4 = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmer3 = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmer2 = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmer1 = new DevExpress.XtraEditors.LabelControl();
            this.labelRelayClub = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmerClub = new DevExpress.XtraEditors.LabelControl();
            this.labelSwimmer = new DevExpress.XtraEditors.LabelControl();
            this.labelRelayName = new DevExpress.XtraEditors.LabelControl();
            this.labelLane = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupVW)).BeginInit();
            this.groupVW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeat)).BeginInit();
            this.groupHeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFemaleRecord)).BeginInit();
            this.groupFemaleRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRecord)).BeginInit();
            this.groupRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTIMESIZEMode)).BeginInit();
            this.groupTIMESIZEMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTime)).BeginInit();
            this.groupTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPresentation)).BeginInit();
            this.groupPresentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).BeginInit();
            this.SuspendLayout();
            // 
            // groupVW
            // 
            this.groupVW.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupVW.Appearance.Options.UseBackColor = true;
            this.groupVW.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupVW.Controls.Add(this.logoTaltania);
            this.groupVW.Controls.Add(this.labelTitle);
            this.groupVW.Controls.Add(this.labelChrono);
            this.groupVW.Controls.Add(this.groupHeat);
            this.groupVW.Controls.Add(this.groupTime);
            this.groupVW.Controls.Add(this.memoSession);
            this.groupVW.Controls.Add(this.groupPresentation);
            this.groupVW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVW.Location = new System.Drawing.Point(0, 0);
            this.groupVW.Name = "groupVW";
            this.groupVW.Size = new System.Drawing.Size(1466, 888);
            this.groupVW.TabIndex = 0;
            this.groupVW.Text = "groupControl1";
            // 
            // logoTaltania
            // 
            this.logoTaltania.BackColor = System.Drawing.Color.Transparent;
            this.logoTaltania.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.logoTaltania.Location = new System.Drawing.Point(12, 29);
            this.logoTaltania.Name = "logoTaltania";
            this.logoTaltania.Size = new System.Drawing.Size(154, 149);
            this.logoTaltania.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoTaltania.TabIndex = 94;
            this.logoTaltania.TabStop = false;
            this.logoTaltania.Visible = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTitle.Location = new System.Drawing.Point(170, 46);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(690, 77);
            this.labelTitle.TabIndex = 88;
            this.labelTitle.Text = "QUANOVIK";
            // 
            // timerLastSplits
            // 
            this.timerLastSplits.Interval = 5000;
            // 
            // labelChrono
            // 
            this.labelChrono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelChrono.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChrono.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelChrono.Appearance.Options.UseFont = true;
            this.labelChrono.Appearance.Options.UseForeColor = true;
            this.labelChrono.Location = new System.Drawing.Point(1056, 46);
            this.labelChrono.Name = "labelChrono";
            this.labelChrono.Size = new System.Drawing.Size(394, 77);
            this.labelChrono.TabIndex = 89;
            this.labelChrono.Text = "00:00:00.00";
            // 
            // timerFirstRelayMember
            // 
            this.timerFirstRelayMember.Interval = 5000;
            // 
            // groupHeat
            // 
            this.groupHeat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHeat.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupHeat.Appearance.Options.UseBackColor = true;
            this.groupHeat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupHeat.Controls.Add(this.groupFemaleRecord);
            this.groupHeat.Controls.Add(this.groupRecord);
            this.groupHeat.Controls.Add(this.gridResults);
            this.groupHeat.Controls.Add(this.labelHeat);
            this.groupHeat.Controls.Add(this.labelEvent);
            this.groupHeat.Controls.Add(this.groupTIMESIZEMode);
            this.groupHeat.Location = new System.Drawing.Point(10, 175);
            this.groupHeat.Name = "groupHeat";
            this.groupHeat.ShowCaption = false;
            this.groupHeat.Size = new System.Drawing.Size(1447, 663);
            this.groupHeat.TabIndex = 93;
            this.groupHeat.Text = "groupControl1";
            this.groupHeat.Visible = false;
            // 
            // groupFemaleRecord
            // 
            this.groupFemaleRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupFemaleRecord.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupFemaleRecord.Appearance.Options.UseBackColor = true;
            this.groupFemaleRecord.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupFemaleRecord.Controls.Add(this.labelRecTime1F);
            this.groupFemaleRecord.Controls.Add(this.labelRecTime2F);
            this.groupFemaleRecord.Controls.Add(this.labelRecType1F);
            this.groupFemaleRecord.Controls.Add(this.labelRecType2F);
            this.groupFemaleRecord.Location = new System.Drawing.Point(790, 10);
            this.groupFemaleRecord.Name = "groupFemaleRecord";
            this.groupFemaleRecord.Size = new System.Drawing.Size(206, 63);
            this.groupFemaleRecord.TabIndex = 65;
            this.groupFemaleRecord.Visible = false;
            // 
            // labelRecTime1F
            // 
            this.labelRecTime1F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecTime1F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime1F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime1F.Appearance.Options.UseFont = true;
            this.labelRecTime1F.Appearance.Options.UseForeColor = true;
            this.labelRecTime1F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecTime1F.Location = new System.Drawing.Point(90, 2);
            this.labelRecTime1F.Name = "labelRecTime1F";
            this.labelRecTime1F.Size = new System.Drawing.Size(93, 29);
            this.labelRecTime1F.TabIndex = 61;
            this.labelRecTime1F.Text = "00:00.00";
            // 
            // labelRecTime2F
            // 
            this.labelRecTime2F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecTime2F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime2F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime2F.Appearance.Options.UseFont = true;
            this.labelRecTime2F.Appearance.Options.UseForeColor = true;
            this.labelRecTime2F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecTime2F.Location = new System.Drawing.Point(90, 31);
            this.labelRecTime2F.Name = "labelRecTime2F";
            this.labelRecTime2F.Size = new System.Drawing.Size(93, 29);
            this.labelRecTime2F.TabIndex = 62;
            this.labelRecTime2F.Text = "00:00.00";
            // 
            // labelRecType1F
            // 
            this.labelRecType1F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecType1F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecType1F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecType1F.Appearance.Options.UseFont = true;
            this.labelRecType1F.Appearance.Options.UseForeColor = true;
            this.labelRecType1F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecType1F.Location = new System.Drawing.Point(6, 2);
            this.labelRecType1F.Name = "labelRecType1F";
            this.labelRecType1F.Size = new System.Drawing.Size(38, 29);
            this.labelRecType1F.TabIndex = 59;
            this.labelRecType1F.Text = "WR";
            // 
            // labelRecType2F
            // 
            this.labelRecType2F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecType2F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecType2F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecType2F.Appearance.Options.UseFont = true;
            this.labelRecType2F.Appearance.Options.UseForeColor = true;
            this.labelRecType2F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecType2F.Location = new System.Drawing.Point(6, 31);
            this.labelRecType2F.Name = "labelRecType2F";
            this.labelRecType2F.Size = new System.Drawing.Size(30, 29);
            this.labelRecType2F.TabIndex = 60;
            this.labelRecType2F.Text = "CR";
            // 
            // groupRecord
            // 
            this.groupRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupRecord.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupRecord.Appearance.Options.UseBackColor = true;
            this.groupRecord.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupRecord.Controls.Add(this.labelRecTime1);
            this.groupRecord.Controls.Add(this.labelRecTime2);
            this.groupRecord.Controls.Add(this.labelRec1);
            this.groupRecord.Controls.Add(this.labelRec2);
            this.groupRecord.Location = new System.Drawing.Point(1002, 10);
            this.groupRecord.Name = "groupRecord";
            this.groupRecord.Size = new System.Drawing.Size(202, 63);
            this.groupRecord.TabIndex = 64;
            this.groupRecord.Visible = false;
            // 
            // labelRecTime1
            // 
            this.labelRecTime1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecTime1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime1.Appearance.Options.UseFont = true;
            this.labelRecTime1.Appearance.Options.UseForeColor = true;
            this.labelRecTime1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecTime1.Location = new System.Drawing.Point(86, 2);
            this.labelRecTime1.Name = "labelRecTime1";
            this.labelRecTime1.Size = new System.Drawing.Size(93, 29);
            this.labelRecTime1.TabIndex = 61;
            this.labelRecTime1.Text = "00:00.00";
            // 
            // labelRecTime2
            // 
            this.labelRecTime2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecTime2.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime2.Appearance.Options.UseFont = true;
            this.labelRecTime2.Appearance.Options.UseForeColor = true;
            this.labelRecTime2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecTime2.Location = new System.Drawing.Point(86, 31);
            this.labelRecTime2.Name = "labelRecTime2";
            this.labelRecTime2.Size = new System.Drawing.Size(93, 29);
            this.labelRecTime2.TabIndex = 62;
            this.labelRecTime2.Text = "00:00.00";
            // 
            // labelRec1
            // 
            this.labelRec1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRec1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRec1.Appearance.Options.UseFont = true;
            this.labelRec1.Appearance.Options.UseForeColor = true;
            this.labelRec1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRec1.Location = new System.Drawing.Point(7, 2);
            this.labelRec1.Name = "labelRec1";
            this.labelRec1.Size = new System.Drawing.Size(38, 29);
            this.labelRec1.TabIndex = 59;
            this.labelRec1.Text = "WR";
            // 
            // labelRec2
            // 
            this.labelRec2.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRec2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRec2.Appearance.Options.UseFont = true;
            this.labelRec2.Appearance.Options.UseForeColor = true;
            this.labelRec2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRec2.Location = new System.Drawing.Point(8, 31);
            this.labelRec2.Name = "labelRec2";
            this.labelRec2.Size = new System.Drawing.Size(38, 29);
            this.labelRec2.TabIndex = 60;
            this.labelRec2.Text = "WR";
            // 
            // gridResults
            // 
            this.gridResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridResults.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            ((System.Windows.Forms.ColumnHeader)(this.columnHeader1))});
            this.gridResults.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridResults.ForeColor = System.Drawing.Color.Yellow;
            this.gridResults.HideSelection = false;
            this.gridResults.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("0"),
            new System.Windows.Forms.ListViewItem("1"),
            new System.Windows.Forms.ListViewItem("2"),
            new System.Windows.Forms.ListViewItem("3"),
            new System.Windows.Forms.ListViewItem("4"),
            new System.Windows.Forms.ListViewItem("5"),
            new System.Windows.Forms.ListViewItem("6"),
            new System.Windows.Forms.ListViewItem("7"),
            new System.Windows.Forms.ListViewItem("8"),
            new System.Windows.Forms.ListViewItem("9")});
            this.gridResults.Location = new System.Drawing.Point(13, 87);
            this.gridResults.Name = "gridResults";
            this.gridResults.Size = new System.Drawing.Size(1424, 558);
            this.gridResults.TabIndex = 14;
            this.gridResults.UseCompatibleStateImageBehavior = false;
            this.gridResults.View = System.Windows.Forms.View.Details;
            // 
            // labelHeat
            // 
            this.labelHeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeat.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelHeat.Appearance.Options.UseFont = true;
            this.labelHeat.Appearance.Options.UseForeColor = true;
            this.labelHeat.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelHeat.Location = new System.Drawing.Point(1210, 12);
            this.labelHeat.Name = "labelHeat";
            this.labelHeat.Size = new System.Drawing.Size(227, 58);
            this.labelHeat.TabIndex = 16;
            this.labelHeat.Text = "HEAT 1/15";
            // 
            // labelEvent
            // 
            this.labelEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEvent.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelEvent.Appearance.Options.UseFont = true;
            this.labelEvent.Appearance.Options.UseForeColor = true;
            this.labelEvent.Location = new System.Drawing.Point(13, 12);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(375, 58);
            this.labelEvent.TabIndex = 15;
            this.labelEvent.Text = "NUMBER - EVENT";
            // 
            // groupTIMESIZEMode
            // 
            this.groupTIMESIZEMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTIMESIZEMode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupTIMESIZEMode.Appearance.Options.UseBackColor = true;
            this.groupTIMESIZEMode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTIMESIZEMode.Controls.Add(this.rank10);
            this.groupTIMESIZEMode.Controls.Add(this.rank9);
            this.groupTIMESIZEMode.Controls.Add(this.rank8);
            this.groupTIMESIZEMode.Controls.Add(this.rank7);
            this.groupTIMESIZEMode.Controls.Add(this.rank6);
            this.groupTIMESIZEMode.Controls.Add(this.rank5);
            this.groupTIMESIZEMode.Controls.Add(this.rank4);
            this.groupTIMESIZEMode.Controls.Add(this.rank3);
            this.groupTIMESIZEMode.Controls.Add(this.rank2);
            this.groupTIMESIZEMode.Controls.Add(this.rank1);
            this.groupTIMESIZEMode.Controls.Add(this.time10);
            this.groupTIMESIZEMode.Controls.Add(this.split10);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer10);
            this.groupTIMESIZEMode.Controls.Add(this.lane10);
            this.groupTIMESIZEMode.Controls.Add(this.time9);
            this.groupTIMESIZEMode.Controls.Add(this.split9);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer9);
            this.groupTIMESIZEMode.Controls.Add(this.lane9);
            this.groupTIMESIZEMode.Controls.Add(this.time8);
            this.groupTIMESIZEMode.Controls.Add(this.split8);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer8);
            this.groupTIMESIZEMode.Controls.Add(this.lane8);
            this.groupTIMESIZEMode.Controls.Add(this.time7);
            this.groupTIMESIZEMode.Controls.Add(this.split7);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer7);
            this.groupTIMESIZEMode.Controls.Add(this.lane7);
            this.groupTIMESIZEMode.Controls.Add(this.time6);
            this.groupTIMESIZEMode.Controls.Add(this.split6);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer6);
            this.groupTIMESIZEMode.Controls.Add(this.lane6);
            this.groupTIMESIZEMode.Controls.Add(this.time5);
            this.groupTIMESIZEMode.Controls.Add(this.split5);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer5);
            this.groupTIMESIZEMode.Controls.Add(this.lane5);
            this.groupTIMESIZEMode.Controls.Add(this.time4);
            this.groupTIMESIZEMode.Controls.Add(this.split4);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer4);
            this.groupTIMESIZEMode.Controls.Add(this.lane4);
            this.groupTIMESIZEMode.Controls.Add(this.time3);
            this.groupTIMESIZEMode.Controls.Add(this.split3);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer3);
            this.groupTIMESIZEMode.Controls.Add(this.lane3);
            this.groupTIMESIZEMode.Controls.Add(this.time2);
            this.groupTIMESIZEMode.Controls.Add(this.split2);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer2);
            this.groupTIMESIZEMode.Controls.Add(this.lane2);
            this.groupTIMESIZEMode.Controls.Add(this.time1);
            this.groupTIMESIZEMode.Controls.Add(this.split1);
            this.groupTIMESIZEMode.Controls.Add(this.swimmer1);
            this.groupTIMESIZEMode.Controls.Add(this.lane1);
            this.groupTIMESIZEMode.Location = new System.Drawing.Point(3, 76);
            this.groupTIMESIZEMode.Name = "groupTIMESIZEMode";
            this.groupTIMESIZEMode.ShowCaption = false;
            this.groupTIMESIZEMode.Size = new System.Drawing.Size(1441, 584);
            this.groupTIMESIZEMode.TabIndex = 58;
            this.groupTIMESIZEMode.Text = "groupControl1";
            this.groupTIMESIZEMode.Visible = false;
            // 
            // rank10
            // 
            this.rank10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank10.Appearance.Options.UseFont = true;
            this.rank10.Appearance.Options.UseForeColor = true;
            this.rank10.Location = new System.Drawing.Point(71, 527);
            this.rank10.Name = "rank10";
            this.rank10.Size = new System.Drawing.Size(34, 39);
            this.rank10.TabIndex = 106;
            this.rank10.Text = "10";
            // 
            // rank9
            // 
            this.rank9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank9.Appearance.Options.UseFont = true;
            this.rank9.Appearance.Options.UseForeColor = true;
            this.rank9.Location = new System.Drawing.Point(71, 473);
            this.rank9.Name = "rank9";
            this.rank9.Size = new System.Drawing.Size(17, 39);
            this.rank9.TabIndex = 105;
            this.rank9.Text = "9";
            // 
            // rank8
            // 
            this.rank8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank8.Appearance.Options.UseFont = true;
            this.rank8.Appearance.Options.UseForeColor = true;
            this.rank8.Location = new System.Drawing.Point(71, 418);
            this.rank8.Name = "rank8";
            this.rank8.Size = new System.Drawing.Size(17, 39);
            this.rank8.TabIndex = 104;
            this.rank8.Text = "8";
            // 
            // rank7
            // 
            this.rank7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank7.Appearance.Options.UseFont = true;
            this.rank7.Appearance.Options.UseForeColor = true;
            this.rank7.Location = new System.Drawing.Point(71, 364);
            this.rank7.Name = "rank7";
            this.rank7.Size = new System.Drawing.Size(17, 39);
            this.rank7.TabIndex = 103;
            this.rank7.Text = "7";
            // 
            // rank6
            // 
            this.rank6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank6.Appearance.Options.UseFont = true;
            this.rank6.Appearance.Options.UseForeColor = true;
            this.rank6.Location = new System.Drawing.Point(71, 310);
            this.rank6.Name = "rank6";
            this.rank6.Size = new System.Drawing.Size(17, 39);
            this.rank6.TabIndex = 102;
            this.rank6.Text = "6";
            // 
            // rank5
            // 
            this.rank5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank5.Appearance.Options.UseFont = true;
            this.rank5.Appearance.Options.UseForeColor = true;
            this.rank5.Location = new System.Drawing.Point(71, 255);
            this.rank5.Name = "rank5";
            this.rank5.Size = new System.Drawing.Size(17, 39);
            this.rank5.TabIndex = 101;
            this.rank5.Text = "5";
            // 
            // rank4
            // 
            this.rank4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank4.Appearance.Options.UseFont = true;
            this.rank4.Appearance.Options.UseForeColor = true;
            this.rank4.Location = new System.Drawing.Point(71, 201);
            this.rank4.Name = "rank4";
            this.rank4.Size = new System.Drawing.Size(17, 39);
            this.rank4.TabIndex = 100;
            this.rank4.Text = "4";
            // 
            // rank3
            // 
            this.rank3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank3.Appearance.Options.UseFont = true;
            this.rank3.Appearance.Options.UseForeColor = true;
            this.rank3.Location = new System.Drawing.Point(71, 146);
            this.rank3.Name = "rank3";
            this.rank3.Size = new System.Drawing.Size(17, 39);
            this.rank3.TabIndex = 99;
            this.rank3.Text = "3";
            // 
            // rank2
            // 
            this.rank2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank2.Appearance.Options.UseFont = true;
            this.rank2.Appearance.Options.UseForeColor = true;
            this.rank2.Location = new System.Drawing.Point(71, 91);
            this.rank2.Name = "rank2";
            this.rank2.Size = new System.Drawing.Size(17, 39);
            this.rank2.TabIndex = 98;
            this.rank2.Text = "2";
            // 
            // rank1
            // 
            this.rank1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rank1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank1.Appearance.Options.UseFont = true;
            this.rank1.Appearance.Options.UseForeColor = true;
            this.rank1.Location = new System.Drawing.Point(71, 37);
            this.rank1.Name = "rank1";
            this.rank1.Size = new System.Drawing.Size(17, 39);
            this.rank1.TabIndex = 97;
            this.rank1.Text = "1";
            // 
            // time10
            // 
            this.time10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time10.Appearance.Options.UseFont = true;
            this.time10.Appearance.Options.UseForeColor = true;
            this.time10.Location = new System.Drawing.Point(842, 527);
            this.time10.Name = "time10";
            this.time10.Size = new System.Drawing.Size(123, 39);
            this.time10.TabIndex = 96;
            this.time10.Text = "16:50.22";
            // 
            // split10
            // 
            this.split10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split10.Appearance.Options.UseFont = true;
            this.split10.Appearance.Options.UseForeColor = true;
            this.split10.Location = new System.Drawing.Point(635, 527);
            this.split10.Name = "split10";
            this.split10.Size = new System.Drawing.Size(147, 39);
            this.split10.TabIndex = 95;
            this.split10.Text = "(15:30.22)";
            // 
            // swimmer10
            // 
            this.swimmer10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer10.Appearance.Options.UseFont = true;
            this.swimmer10.Appearance.Options.UseForeColor = true;
            this.swimmer10.Location = new System.Drawing.Point(221, 527);
            this.swimmer10.Name = "swimmer10";
            this.swimmer10.Size = new System.Drawing.Size(164, 39);
            this.swimmer10.TabIndex = 94;
            this.swimmer10.Text = "SWIMMER1";
            // 
            // lane10
            // 
            this.lane10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane10.Appearance.Options.UseFont = true;
            this.lane10.Appearance.Options.UseForeColor = true;
            this.lane10.Location = new System.Drawing.Point(6, 527);
            this.lane10.Name = "lane10";
            this.lane10.Size = new System.Drawing.Size(34, 39);
            this.lane10.TabIndex = 93;
            this.lane10.Text = "10";
            // 
            // time9
            // 
            this.time9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time9.Appearance.Options.UseFont = true;
            this.time9.Appearance.Options.UseForeColor = true;
            this.time9.Location = new System.Drawing.Point(842, 473);
            this.time9.Name = "time9";
            this.time9.Size = new System.Drawing.Size(123, 39);
            this.time9.TabIndex = 92;
            this.time9.Text = "16:50.22";
            // 
            // split9
            // 
            this.split9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split9.Appearance.Options.UseFont = true;
            this.split9.Appearance.Options.UseForeColor = true;
            this.split9.Location = new System.Drawing.Point(635, 473);
            this.split9.Name = "split9";
            this.split9.Size = new System.Drawing.Size(147, 39);
            this.split9.TabIndex = 91;
            this.split9.Text = "(15:30.22)";
            // 
            // swimmer9
            // 
            this.swimmer9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer9.Appearance.Options.UseFont = true;
            this.swimmer9.Appearance.Options.UseForeColor = true;
            this.swimmer9.Location = new System.Drawing.Point(221, 473);
            this.swimmer9.Name = "swimmer9";
            this.swimmer9.Size = new System.Drawing.Size(164, 39);
            this.swimmer9.TabIndex = 90;
            this.swimmer9.Text = "SWIMMER1";
            // 
            // lane9
            // 
            this.lane9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane9.Appearance.Options.UseFont = true;
            this.lane9.Appearance.Options.UseForeColor = true;
            this.lane9.Location = new System.Drawing.Point(6, 473);
            this.lane9.Name = "lane9";
            this.lane9.Size = new System.Drawing.Size(17, 39);
            this.lane9.TabIndex = 89;
            this.lane9.Text = "9";
            // 
            // time8
            // 
            this.time8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time8.Appearance.Options.UseFont = true;
            this.time8.Appearance.Options.UseForeColor = true;
            this.time8.Location = new System.Drawing.Point(842, 418);
            this.time8.Name = "time8";
            this.time8.Size = new System.Drawing.Size(123, 39);
            this.time8.TabIndex = 88;
            this.time8.Text = "16:50.22";
            // 
            // split8
            // 
            this.split8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split8.Appearance.Options.UseFont = true;
            this.split8.Appearance.Options.UseForeColor = true;
            this.split8.Location = new System.Drawing.Point(635, 418);
            this.split8.Name = "split8";
            this.split8.Size = new System.Drawing.Size(147, 39);
            this.split8.TabIndex = 87;
            this.split8.Text = "(15:30.22)";
            // 
            // swimmer8
            // 
            this.swimmer8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer8.Appearance.Options.UseFont = true;
            this.swimmer8.Appearance.Options.UseForeColor = true;
            this.swimmer8.Location = new System.Drawing.Point(221, 418);
            this.swimmer8.Name = "swimmer8";
            this.swimmer8.Size = new System.Drawing.Size(164, 39);
            this.swimmer8.TabIndex = 86;
            this.swimmer8.Text = "SWIMMER1";
            // 
            // lane8
            // 
            this.lane8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane8.Appearance.Options.UseFont = true;
            this.lane8.Appearance.Options.UseForeColor = true;
            this.lane8.Location = new System.Drawing.Point(6, 418);
            this.lane8.Name = "lane8";
            this.lane8.Size = new System.Drawing.Size(17, 39);
            this.lane8.TabIndex = 85;
            this.lane8.Text = "8";
            // 
            // time7
            // 
            this.time7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time7.Appearance.Options.UseFont = true;
            this.time7.Appearance.Options.UseForeColor = true;
            this.time7.Location = new System.Drawing.Point(842, 364);
            this.time7.Name = "time7";
            this.time7.Size = new System.Drawing.Size(123, 39);
            this.time7.TabIndex = 84;
            this.time7.Text = "16:50.22";
            // 
            // split7
            // 
            this.split7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split7.Appearance.Options.UseFont = true;
            this.split7.Appearance.Options.UseForeColor = true;
            this.split7.Location = new System.Drawing.Point(635, 364);
            this.split7.Name = "split7";
            this.split7.Size = new System.Drawing.Size(147, 39);
            this.split7.TabIndex = 83;
            this.split7.Text = "(15:30.22)";
            // 
            // swimmer7
            // 
            this.swimmer7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer7.Appearance.Options.UseFont = true;
            this.swimmer7.Appearance.Options.UseForeColor = true;
            this.swimmer7.Location = new System.Drawing.Point(221, 364);
            this.swimmer7.Name = "swimmer7";
            this.swimmer7.Size = new System.Drawing.Size(164, 39);
            this.swimmer7.TabIndex = 82;
            this.swimmer7.Text = "SWIMMER1";
            // 
            // lane7
            // 
            this.lane7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane7.Appearance.Options.UseFont = true;
            this.lane7.Appearance.Options.UseForeColor = true;
            this.lane7.Location = new System.Drawing.Point(6, 364);
            this.lane7.Name = "lane7";
            this.lane7.Size = new System.Drawing.Size(17, 39);
            this.lane7.TabIndex = 81;
            this.lane7.Text = "7";
            // 
            // time6
            // 
            this.time6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time6.Appearance.Options.UseFont = true;
            this.time6.Appearance.Options.UseForeColor = true;
            this.time6.Location = new System.Drawing.Point(842, 310);
            this.time6.Name = "time6";
            this.time6.Size = new System.Drawing.Size(123, 39);
            this.time6.TabIndex = 80;
            this.time6.Text = "16:50.22";
            // 
            // split6
            // 
            this.split6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split6.Appearance.Options.UseFont = true;
            this.split6.Appearance.Options.UseForeColor = true;
            this.split6.Location = new System.Drawing.Point(635, 310);
            this.split6.Name = "split6";
            this.split6.Size = new System.Drawing.Size(147, 39);
            this.split6.TabIndex = 79;
            this.split6.Text = "(15:30.22)";
            // 
            // swimmer6
            // 
            this.swimmer6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer6.Appearance.Options.UseFont = true;
            this.swimmer6.Appearance.Options.UseForeColor = true;
            this.swimmer6.Location = new System.Drawing.Point(221, 310);
            this.swimmer6.Name = "swimmer6";
            this.swimmer6.Size = new System.Drawing.Size(164, 39);
            this.swimmer6.TabIndex = 78;
            this.swimmer6.Text = "SWIMMER1";
            // 
            // lane6
            // 
            this.lane6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane6.Appearance.Options.UseFont = true;
            this.lane6.Appearance.Options.UseForeColor = true;
            this.lane6.Location = new System.Drawing.Point(6, 310);
            this.lane6.Name = "lane6";
            this.lane6.Size = new System.Drawing.Size(17, 39);
            this.lane6.TabIndex = 77;
            this.lane6.Text = "6";
            // 
            // time5
            // 
            this.time5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time5.Appearance.Options.UseFont = true;
            this.time5.Appearance.Options.UseForeColor = true;
            this.time5.Location = new System.Drawing.Point(842, 255);
            this.time5.Name = "time5";
            this.time5.Size = new System.Drawing.Size(123, 39);
            this.time5.TabIndex = 76;
            this.time5.Text = "16:50.22";
            // 
            // split5
            // 
            this.split5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split5.Appearance.Options.UseFont = true;
            this.split5.Appearance.Options.UseForeColor = true;
            this.split5.Location = new System.Drawing.Point(635, 255);
            this.split5.Name = "split5";
            this.split5.Size = new System.Drawing.Size(147, 39);
            this.split5.TabIndex = 75;
            this.split5.Text = "(15:30.22)";
            // 
            // swimmer5
            // 
            this.swimmer5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer5.Appearance.Options.UseFont = true;
            this.swimmer5.Appearance.Options.UseForeColor = true;
            this.swimmer5.Location = new System.Drawing.Point(221, 255);
            this.swimmer5.Name = "swimmer5";
            this.swimmer5.Size = new System.Drawing.Size(164, 39);
            this.swimmer5.TabIndex = 74;
            this.swimmer5.Text = "SWIMMER1";
            // 
            // lane5
            // 
            this.lane5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane5.Appearance.Options.UseFont = true;
            this.lane5.Appearance.Options.UseForeColor = true;
            this.lane5.Location = new System.Drawing.Point(6, 255);
            this.lane5.Name = "lane5";
            this.lane5.Size = new System.Drawing.Size(17, 39);
            this.lane5.TabIndex = 73;
            this.lane5.Text = "5";
            // 
            // time4
            // 
            this.time4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time4.Appearance.Options.UseFont = true;
            this.time4.Appearance.Options.UseForeColor = true;
            this.time4.Location = new System.Drawing.Point(842, 201);
            this.time4.Name = "time4";
            this.time4.Size = new System.Drawing.Size(123, 39);
            this.time4.TabIndex = 72;
            this.time4.Text = "16:50.22";
            // 
            // split4
            // 
            this.split4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split4.Appearance.Options.UseFont = true;
            this.split4.Appearance.Options.UseForeColor = true;
            this.split4.Location = new System.Drawing.Point(635, 201);
            this.split4.Name = "split4";
            this.split4.Size = new System.Drawing.Size(147, 39);
            this.split4.TabIndex = 71;
            this.split4.Text = "(15:30.22)";
            // 
            // swimmer4
            // 
            this.swimmer4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer4.Appearance.Options.UseFont = true;
            this.swimmer4.Appearance.Options.UseForeColor = true;
            this.swimmer4.Location = new System.Drawing.Point(221, 201);
            this.swimmer4.Name = "swimmer4";
            this.swimmer4.Size = new System.Drawing.Size(164, 39);
            this.swimmer4.TabIndex = 70;
            this.swimmer4.Text = "SWIMMER1";
            // 
            // lane4
            // 
            this.lane4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane4.Appearance.Options.UseFont = true;
            this.lane4.Appearance.Options.UseForeColor = true;
            this.lane4.Location = new System.Drawing.Point(6, 201);
            this.lane4.Name = "lane4";
            this.lane4.Size = new System.Drawing.Size(17, 39);
            this.lane4.TabIndex = 69;
            this.lane4.Text = "4";
            // 
            // time3
            // 
            this.time3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time3.Appearance.Options.UseFont = true;
            this.time3.Appearance.Options.UseForeColor = true;
            this.time3.Location = new System.Drawing.Point(842, 146);
            this.time3.Name = "time3";
            this.time3.Size = new System.Drawing.Size(123, 39);
            this.time3.TabIndex = 68;
            this.time3.Text = "16:50.22";
            // 
            // split3
            // 
            this.split3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split3.Appearance.Options.UseFont = true;
            this.split3.Appearance.Options.UseForeColor = true;
            this.split3.Location = new System.Drawing.Point(635, 146);
            this.split3.Name = "split3";
            this.split3.Size = new System.Drawing.Size(147, 39);
            this.split3.TabIndex = 67;
            this.split3.Text = "(15:30.22)";
            // 
            // swimmer3
            // 
            this.swimmer3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer3.Appearance.Options.UseFont = true;
            this.swimmer3.Appearance.Options.UseForeColor = true;
            this.swimmer3.Location = new System.Drawing.Point(221, 146);
            this.swimmer3.Name = "swimmer3";
            this.swimmer3.Size = new System.Drawing.Size(164, 39);
            this.swimmer3.TabIndex = 66;
            this.swimmer3.Text = "SWIMMER1";
            // 
            // lane3
            // 
            this.lane3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane3.Appearance.Options.UseFont = true;
            this.lane3.Appearance.Options.UseForeColor = true;
            this.lane3.Location = new System.Drawing.Point(6, 146);
            this.lane3.Name = "lane3";
            this.lane3.Size = new System.Drawing.Size(17, 39);
            this.lane3.TabIndex = 65;
            this.lane3.Text = "3";
            // 
            // time2
            // 
            this.time2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time2.Appearance.Options.UseFont = true;
            this.time2.Appearance.Options.UseForeColor = true;
            this.time2.Location = new System.Drawing.Point(842, 91);
            this.time2.Name = "time2";
            this.time2.Size = new System.Drawing.Size(123, 39);
            this.time2.TabIndex = 64;
            this.time2.Text = "16:50.22";
            // 
            // split2
            // 
            this.split2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split2.Appearance.Options.UseFont = true;
            this.split2.Appearance.Options.UseForeColor = true;
            this.split2.Location = new System.Drawing.Point(635, 91);
            this.split2.Name = "split2";
            this.split2.Size = new System.Drawing.Size(147, 39);
            this.split2.TabIndex = 63;
            this.split2.Text = "(15:30.22)";
            // 
            // swimmer2
            // 
            this.swimmer2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer2.Appearance.Options.UseFont = true;
            this.swimmer2.Appearance.Options.UseForeColor = true;
            this.swimmer2.Location = new System.Drawing.Point(221, 91);
            this.swimmer2.Name = "swimmer2";
            this.swimmer2.Size = new System.Drawing.Size(164, 39);
            this.swimmer2.TabIndex = 62;
            this.swimmer2.Text = "SWIMMER1";
            // 
            // lane2
            // 
            this.lane2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane2.Appearance.Options.UseFont = true;
            this.lane2.Appearance.Options.UseForeColor = true;
            this.lane2.Location = new System.Drawing.Point(6, 91);
            this.lane2.Name = "lane2";
            this.lane2.Size = new System.Drawing.Size(17, 39);
            this.lane2.TabIndex = 61;
            this.lane2.Text = "2";
            // 
            // time1
            // 
            this.time1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.time1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time1.Appearance.Options.UseFont = true;
            this.time1.Appearance.Options.UseForeColor = true;
            this.time1.Location = new System.Drawing.Point(842, 37);
            this.time1.Name = "time1";
            this.time1.Size = new System.Drawing.Size(123, 39);
            this.time1.TabIndex = 60;
            this.time1.Text = "16:50.22";
            // 
            // split1
            // 
            this.split1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.split1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split1.Appearance.Options.UseFont = true;
            this.split1.Appearance.Options.UseForeColor = true;
            this.split1.Location = new System.Drawing.Point(635, 37);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(147, 39);
            this.split1.TabIndex = 59;
            this.split1.Text = "(15:30.22)";
            // 
            // swimmer1
            // 
            this.swimmer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.swimmer1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer1.Appearance.Options.UseFont = true;
            this.swimmer1.Appearance.Options.UseForeColor = true;
            this.swimmer1.Location = new System.Drawing.Point(221, 37);
            this.swimmer1.Name = "swimmer1";
            this.swimmer1.Size = new System.Drawing.Size(164, 39);
            this.swimmer1.TabIndex = 58;
            this.swimmer1.Text = "SWIMMER1";
            // 
            // lane1
            // 
            this.lane1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lane1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane1.Appearance.Options.UseFont = true;
            this.lane1.Appearance.Options.UseForeColor = true;
            this.lane1.Location = new System.Drawing.Point(6, 37);
            this.lane1.Name = "lane1";
            this.lane1.Size = new System.Drawing.Size(17, 39);
            this.lane1.TabIndex = 57;
            this.lane1.Text = "1";
            // 
            // timerTimeNow
            // 
            this.timerTimeNow.Interval = 1000;
            // 
            // groupTime
            // 
            this.groupTime.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupTime.Appearance.Options.UseBackColor = true;
            this.groupTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTime.Controls.Add(this.memoTime2);
            this.groupTime.Controls.Add(this.labelTime);
            this.groupTime.Controls.Add(this.memoTime);
            this.groupTime.Location = new System.Drawing.Point(424, 194);
            this.groupTime.Name = "groupTime";
            this.groupTime.ShowCaption = false;
            this.groupTime.Size = new System.Drawing.Size(794, 513);
            this.groupTime.TabIndex = 92;
            this.groupTime.Text = "groupControl1";
            this.groupTime.Visible = false;
            // 
            // memoTime2
            // 
            this.memoTime2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.memoTime2.EditValue = "PRUEBAS DE MENSAJE";
            this.memoTime2.Location = new System.Drawing.Point(27, 59);
            this.memoTime2.Name = "memoTime2";
            this.memoTime2.Properties.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.memoTime2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoTime2.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.memoTime2.Properties.Appearance.Options.UseBackColor = true;
            this.memoTime2.Properties.Appearance.Options.UseFont = true;
            this.memoTime2.Properties.Appearance.Options.UseForeColor = true;
            this.memoTime2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoTime2.Size = new System.Drawing.Size(745, 225);
            this.memoTime2.TabIndex = 12;
            this.memoTime2.Visible = false;
            // 
            // labelTime
            // 
            this.labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelTime.Appearance.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelTime.Appearance.Options.UseFont = true;
            this.labelTime.Appearance.Options.UseForeColor = true;
            this.labelTime.Location = new System.Drawing.Point(108, 272);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(588, 116);
            this.labelTime.TabIndex = 10;
            this.labelTime.Text = "00:00:00.00";
            this.labelTime.Visible = false;
            // 
            // memoTime
            // 
            this.memoTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.memoTime.EditValue = "PRUEBAS DE MENSAJE";
            this.memoTime.Location = new System.Drawing.Point(27, 12);
            this.memoTime.Name = "memoTime";
            this.memoTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.memoTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoTime.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.memoTime.Properties.Appearance.Options.UseBackColor = true;
            this.memoTime.Properties.Appearance.Options.UseFont = true;
            this.memoTime.Properties.Appearance.Options.UseForeColor = true;
            this.memoTime.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoTime.Size = new System.Drawing.Size(745, 221);
            this.memoTime.TabIndex = 9;
            this.memoTime.Visible = false;
            // 
            // timerPresentation
            // 
            this.timerPresentation.Interval = 2000;
            // 
            // memoSession
            // 
            this.memoSession.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoSession.EditValue = "PRUEBAS";
            this.memoSession.Location = new System.Drawing.Point(781, 114);
            this.memoSession.Name = "memoSession";
            this.memoSession.Properties.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.memoSession.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoSession.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.memoSession.Properties.Appearance.Options.UseBackColor = true;
            this.memoSession.Properties.Appearance.Options.UseFont = true;
            this.memoSession.Properties.Appearance.Options.UseForeColor = true;
            this.memoSession.Properties.Appearance.Options.UseTextOptions = true;
            this.memoSession.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoSession.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoSession.Size = new System.Drawing.Size(95, 85);
            this.memoSession.TabIndex = 90;
            this.memoSession.Visible = false;
            // 
            // groupPresentation
            // 
            this.groupPresentation.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupPresentation.Appearance.Options.UseBackColor = true;
            this.groupPresentation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupPresentation.Controls.Add(this.pictureSwimmer);
            this.groupPresentation.Controls.Add(this.labelSwimmer4);
            this.groupPresentation.Controls.Add(this.labelSwimmer3);
            this.groupPresentation.Controls.Add(this.labelSwimmer2);
            this.groupPresentation.Controls.Add(this.labelSwimmer1);
            this.groupPresentation.Controls.Add(this.labelRelayClub);
            this.groupPresentation.Controls.Add(this.labelSwimmerClub);
            this.groupPresentation.Controls.Add(this.labelSwimmer);
            this.groupPresentation.Controls.Add(this.labelRelayName);
            this.groupPresentation.Controls.Add(this.labelLane);
            this.groupPresentation.Location = new System.Drawing.Point(24, 320);
            this.groupPresentation.Name = "groupPresentation";
            this.groupPresentation.ShowCaption = false;
            this.groupPresentation.Size = new System.Drawing.Size(1418, 524);
            this.groupPresentation.TabIndex = 91;
            this.groupPresentation.Text = "groupControl1";
            this.groupPresentation.Visible = false;
            // 
            // pictureSwimmer
            // 
            this.pictureSwimmer.Location = new System.Drawing.Point(1040, 69);
            this.pictureSwimmer.Name = "pictureSwimmer";
            this.pictureSwimmer.Size = new System.Drawing.Size(361, 280);
            this.pictureSwimmer.TabIndex = 15;
            this.pictureSwimmer.TabStop = false;
            this.pictureSwimmer.Visible = false;
            // 
            // labelSwimmer4
            // 
            this.labelSwimmer4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSwimmer4.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer4.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer4.Appearance.Options.UseFont = true;
            this.labelSwimmer4.Appearance.Options.UseForeColor = true;
            this.labelSwimmer4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer4.Location = new System.Drawing.Point(372, 268);
            this.labelSwimmer4.Name = "labelSwimmer4";
            this.labelSwimmer4.Size = new System.Drawing.Size(1029, 58);
            this.labelSwimmer4.TabIndex = 14;
            this.labelSwimmer4.Text = "SWIMMER4";
            this.labelSwimmer4.Visible = false;
            // 
            // labelSwimmer3
            // 
            this.labelSwimmer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSwimmer3.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer3.Appearance.Options.UseFont = true;
            this.labelSwimmer3.Appearance.Options.UseForeColor = true;
            this.labelSwimmer3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer3.Location = new System.Drawing.Point(372, 212);
            this.labelSwimmer3.Name = "labelSwimmer3";
            this.labelSwimmer3.Size = new System.Drawing.Size(1043, 58);
            this.labelSwimmer3.TabIndex = 13;
            this.labelSwimmer3.Text = "SWIMMER3";
            this.labelSwimmer3.Visible = false;
            // 
            // labelSwimmer2
            // 
            this.labelSwimmer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSwimmer2.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer2.Appearance.Options.UseFont = true;
            this.labelSwimmer2.Appearance.Options.UseForeColor = true;
            this.labelSwimmer2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer2.Location = new System.Drawing.Point(372, 154);
            this.labelSwimmer2.Name = "labelSwimmer2";
            this.labelSwimmer2.Size = new System.Drawing.Size(1043, 58);
            this.labelSwimmer2.TabIndex = 12;
            this.labelSwimmer2.Text = "SWIMMER2";
            this.labelSwimmer2.Visible = false;
            // 
            // labelSwimmer1
            // 
            this.labelSwimmer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSwimmer1.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer1.Appearance.Options.UseFont = true;
            this.labelSwimmer1.Appearance.Options.UseForeColor = true;
            this.labelSwimmer1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer1.Location = new System.Drawing.Point(372, 91);
            this.labelSwimmer1.Name = "labelSwimmer1";
            this.labelSwimmer1.Size = new System.Drawing.Size(1029, 58);
            this.labelSwimmer1.TabIndex = 11;
            this.labelSwimmer1.Text = "SWIMMER1";
            this.labelSwimmer1.Visible = false;
            // 
            // labelRelayClub
            // 
            this.labelRelayClub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRelayClub.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRelayClub.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelRelayClub.Appearance.Options.UseFont = true;
            this.labelRelayClub.Appearance.Options.UseForeColor = true;
            this.labelRelayClub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRelayClub.Location = new System.Drawing.Point(307, 369);
            this.labelRelayClub.Name = "labelRelayClub";
            this.labelRelayClub.Size = new System.Drawing.Size(1108, 58);
            this.labelRelayClub.TabIndex = 9;
            this.labelRelayClub.Text = "RELAY CLUB";
            this.labelRelayClub.Visible = false;
            // 
            // labelSwimmerClub
            // 
            this.labelSwimmerClub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSwimmerClub.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmerClub.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelSwimmerClub.Appearance.Options.UseFont = true;
            this.labelSwimmerClub.Appearance.Options.UseForeColor = true;
            this.labelSwimmerClub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmerClub.Location = new System.Drawing.Point(307, 282);
            this.labelSwimmerClub.Name = "labelSwimmerClub";
            this.labelSwimmerClub.Size = new System.Drawing.Size(1094, 58);
            this.labelSwimmerClub.TabIndex = 8;
            this.labelSwimmerClub.Text = "SWIMMER TEAM";
            // 
            // labelSwimmer
            // 
            this.labelSwimmer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSwimmer.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelSwimmer.Appearance.Options.UseFont = true;
            this.labelSwimmer.Appearance.Options.UseForeColor = true;
            this.labelSwimmer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer.Location = new System.Drawing.Point(307, 91);
            this.labelSwimmer.Name = "labelSwimmer";
            this.labelSwimmer.Size = new System.Drawing.Size(1094, 58);
            this.labelSwimmer.TabIndex = 7;
            this.labelSwimmer.Text = "NAME FAMILY NAME";
            // 
            // labelRelayName
            // 
            this.labelRelayName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRelayName.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRelayName.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelRelayName.Appearance.Options.UseFont = true;
            this.labelRelayName.Appearance.Options.UseForeColor = true;
            this.labelRelayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRelayName.Location = new System.Drawing.Point(307, 5);
            this.labelRelayName.Name = "labelRelayName";
            this.labelRelayName.Size = new System.Drawing.Size(1094, 58);
            this.labelRelayName.TabIndex = 10;
            this.labelRelayName.Text = "RELAY NAME";
            this.labelRelayName.Visible = false;
            // 
            // labelLane
            // 
            this.labelLane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLane.Appearance.Font = new System.Drawing.Font("Tahoma", 249.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLane.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelLane.Appearance.Options.UseFont = true;
            this.labelLane.Appearance.Options.UseForeColor = true;
            this.labelLane.Location = new System.Drawing.Point(75, 29);
            this.labelLane.Name = "labelLane";
            this.labelLane.Size = new System.Drawing.Size(182, 402);
            this.labelLane.TabIndex = 6;
            this.labelLane.Text = "1";
            // 
            // ctrlVideo
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupVW);
            this.Name = "ctrlVideo";
            this.Size = new System.Drawing.Size(1466, 888);
            ((System.ComponentModel.ISupportInitialize)(this.groupVW)).EndInit();
            this.groupVW.ResumeLayout(false);
            this.groupVW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeat)).EndInit();
            this.groupHeat.ResumeLayout(false);
            this.groupHeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFemaleRecord)).EndInit();
            this.groupFemaleRecord.ResumeLayout(false);
            this.groupFemaleRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRecord)).EndInit();
            this.groupRecord.ResumeLayout(false);
            this.groupRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTIMESIZEMode)).EndInit();
            this.groupTIMESIZEMode.ResumeLayout(false);
            this.groupTIMESIZEMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTime)).EndInit();
            this.groupTime.ResumeLayout(false);
            this.groupTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPresentation)).EndInit();
            this.groupPresentation.ResumeLayout(false);
            this.groupPresentation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
