using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLin.DataModel;
using SyneLin.ViewModel;

namespace SyneLin.Controls
{
    partial class ctrlVideo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlVideo));
            this.groupVW = new DevExpress.XtraEditors.GroupControl();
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
            this.labelHeat = new DevExpress.XtraEditors.LabelControl();
            this.groupHeat = new DevExpress.XtraEditors.GroupControl();
            this.labelEvent = new DevExpress.XtraEditors.LabelControl();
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
            this.logoTaltania = new System.Windows.Forms.PictureBox();
            this.gridResults = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelChrono = new DevExpress.XtraEditors.LabelControl();
            this.groupTime = new DevExpress.XtraEditors.GroupControl();
            this.memoTime2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.memoTime = new DevExpress.XtraEditors.MemoEdit();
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
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.timerLastSplits = new System.Windows.Forms.Timer(this.components);
            this.timerFirstRelayMember = new System.Windows.Forms.Timer(this.components);
            this.timerTimeNow = new System.Windows.Forms.Timer(this.components);
            this.timerPresentation = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupVW)).BeginInit();
            this.groupVW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTIMESIZEMode)).BeginInit();
            this.groupTIMESIZEMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFemaleRecord)).BeginInit();
            this.groupFemaleRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRecord)).BeginInit();
            this.groupRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltania)).BeginInit();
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
            this.groupVW.Controls.Add(this.groupTIMESIZEMode);
            this.groupVW.Controls.Add(this.groupHeat);
            this.groupVW.Controls.Add(this.labelEvent);
            this.groupVW.Controls.Add(this.groupFemaleRecord);
            this.groupVW.Controls.Add(this.groupRecord);
            this.groupVW.Controls.Add(this.logoTaltania);
            this.groupVW.Controls.Add(this.gridResults);
            this.groupVW.Controls.Add(this.labelTitle);
            this.groupVW.Controls.Add(this.labelChrono);
            this.groupVW.Controls.Add(this.groupTime);
            this.groupVW.Controls.Add(this.memoSession);
            this.groupVW.Controls.Add(this.groupPresentation);
            this.groupVW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVW.Location = new System.Drawing.Point(0, 0);
            this.groupVW.Name = "groupVW";
            this.groupVW.Size = new System.Drawing.Size(1243, 556);
            this.groupVW.TabIndex = 0;
            this.groupVW.Text = "groupVW";
            // 
            // groupTIMESIZEMode
            // 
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
            this.groupTIMESIZEMode.Controls.Add(this.labelHeat);
            this.groupTIMESIZEMode.Location = new System.Drawing.Point(324, 88);
            this.groupTIMESIZEMode.Name = "groupTIMESIZEMode";
            this.groupTIMESIZEMode.Size = new System.Drawing.Size(612, 357);
            this.groupTIMESIZEMode.TabIndex = 31;
            this.groupTIMESIZEMode.Text = "groupTIMESIZEMode";
            // 
            // rank10
            // 
            this.rank10.Appearance.FontSizeDelta = 5;
            this.rank10.Appearance.Options.UseFont = true;
            this.rank10.Appearance.Options.UseTextOptions = true;
            this.rank10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank10.Location = new System.Drawing.Point(24, 319);
            this.rank10.Name = "rank10";
            this.rank10.Size = new System.Drawing.Size(5, 13);
            this.rank10.TabIndex = 90;
            this.rank10.Text = "1";
            // 
            // rank9
            // 
            this.rank9.Appearance.FontSizeDelta = 5;
            this.rank9.Appearance.Options.UseFont = true;
            this.rank9.Appearance.Options.UseTextOptions = true;
            this.rank9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank9.Location = new System.Drawing.Point(24, 288);
            this.rank9.Name = "rank9";
            this.rank9.Size = new System.Drawing.Size(5, 13);
            this.rank9.TabIndex = 89;
            this.rank9.Text = "1";
            // 
            // rank8
            // 
            this.rank8.Appearance.FontSizeDelta = 5;
            this.rank8.Appearance.Options.UseFont = true;
            this.rank8.Appearance.Options.UseTextOptions = true;
            this.rank8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank8.Location = new System.Drawing.Point(24, 257);
            this.rank8.Name = "rank8";
            this.rank8.Size = new System.Drawing.Size(5, 13);
            this.rank8.TabIndex = 88;
            this.rank8.Text = "1";
            // 
            // rank7
            // 
            this.rank7.Appearance.FontSizeDelta = 5;
            this.rank7.Appearance.Options.UseFont = true;
            this.rank7.Appearance.Options.UseTextOptions = true;
            this.rank7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank7.Location = new System.Drawing.Point(24, 227);
            this.rank7.Name = "rank7";
            this.rank7.Size = new System.Drawing.Size(5, 13);
            this.rank7.TabIndex = 87;
            this.rank7.Text = "1";
            // 
            // rank6
            // 
            this.rank6.Appearance.FontSizeDelta = 5;
            this.rank6.Appearance.Options.UseFont = true;
            this.rank6.Appearance.Options.UseTextOptions = true;
            this.rank6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank6.Location = new System.Drawing.Point(24, 196);
            this.rank6.Name = "rank6";
            this.rank6.Size = new System.Drawing.Size(5, 13);
            this.rank6.TabIndex = 86;
            this.rank6.Text = "1";
            // 
            // rank5
            // 
            this.rank5.Appearance.FontSizeDelta = 5;
            this.rank5.Appearance.Options.UseFont = true;
            this.rank5.Appearance.Options.UseTextOptions = true;
            this.rank5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank5.Location = new System.Drawing.Point(24, 166);
            this.rank5.Name = "rank5";
            this.rank5.Size = new System.Drawing.Size(5, 13);
            this.rank5.TabIndex = 85;
            this.rank5.Text = "1";
            // 
            // rank4
            // 
            this.rank4.Appearance.FontSizeDelta = 5;
            this.rank4.Appearance.Options.UseFont = true;
            this.rank4.Appearance.Options.UseTextOptions = true;
            this.rank4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank4.Location = new System.Drawing.Point(24, 135);
            this.rank4.Name = "rank4";
            this.rank4.Size = new System.Drawing.Size(5, 13);
            this.rank4.TabIndex = 84;
            this.rank4.Text = "1";
            // 
            // rank3
            // 
            this.rank3.Appearance.FontSizeDelta = 5;
            this.rank3.Appearance.Options.UseFont = true;
            this.rank3.Appearance.Options.UseTextOptions = true;
            this.rank3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank3.Location = new System.Drawing.Point(24, 104);
            this.rank3.Name = "rank3";
            this.rank3.Size = new System.Drawing.Size(5, 13);
            this.rank3.TabIndex = 83;
            this.rank3.Text = "1";
            // 
            // rank2
            // 
            this.rank2.Appearance.FontSizeDelta = 5;
            this.rank2.Appearance.Options.UseFont = true;
            this.rank2.Appearance.Options.UseTextOptions = true;
            this.rank2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank2.Location = new System.Drawing.Point(24, 74);
            this.rank2.Name = "rank2";
            this.rank2.Size = new System.Drawing.Size(5, 13);
            this.rank2.TabIndex = 82;
            this.rank2.Text = "1";
            // 
            // rank1
            // 
            this.rank1.Appearance.FontSizeDelta = 5;
            this.rank1.Appearance.Options.UseFont = true;
            this.rank1.Appearance.Options.UseTextOptions = true;
            this.rank1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rank1.Location = new System.Drawing.Point(24, 43);
            this.rank1.Name = "rank1";
            this.rank1.Size = new System.Drawing.Size(5, 13);
            this.rank1.TabIndex = 81;
            this.rank1.Text = "1";
            // 
            // time10
            // 
            this.time10.Appearance.FontSizeDelta = 10;
            this.time10.Appearance.Options.UseFont = true;
            this.time10.Appearance.Options.UseTextOptions = true;
            this.time10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time10.Location = new System.Drawing.Point(521, 311);
            this.time10.Name = "time10";
            this.time10.Size = new System.Drawing.Size(71, 29);
            this.time10.TabIndex = 80;
            this.time10.Text = "10:10:10";
            // 
            // split10
            // 
            this.split10.Appearance.FontSizeDelta = 10;
            this.split10.Appearance.Options.UseFont = true;
            this.split10.Appearance.Options.UseTextOptions = true;
            this.split10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split10.Location = new System.Drawing.Point(385, 311);
            this.split10.Name = "split10";
            this.split10.Size = new System.Drawing.Size(71, 29);
            this.split10.TabIndex = 79;
            this.split10.Text = "10:10:10";
            // 
            // swimmer10
            // 
            this.swimmer10.Appearance.FontSizeDelta = 10;
            this.swimmer10.Appearance.Options.UseFont = true;
            this.swimmer10.Appearance.Options.UseTextOptions = true;
            this.swimmer10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer10.Location = new System.Drawing.Point(68, 311);
            this.swimmer10.Name = "swimmer10";
            this.swimmer10.Size = new System.Drawing.Size(304, 29);
            this.swimmer10.TabIndex = 78;
            this.swimmer10.Text = "FIRSTNAME LASTNAME";
            // 
            // lane10
            // 
            this.lane10.Appearance.FontSizeDelta = 10;
            this.lane10.Appearance.Options.UseFont = true;
            this.lane10.Appearance.Options.UseTextOptions = true;
            this.lane10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane10.Location = new System.Drawing.Point(34, 311);
            this.lane10.Name = "lane10";
            this.lane10.Size = new System.Drawing.Size(28, 29);
            this.lane10.TabIndex = 77;
            this.lane10.Text = "1";
            // 
            // time9
            // 
            this.time9.Appearance.FontSizeDelta = 10;
            this.time9.Appearance.Options.UseFont = true;
            this.time9.Appearance.Options.UseTextOptions = true;
            this.time9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time9.Location = new System.Drawing.Point(521, 280);
            this.time9.Name = "time9";
            this.time9.Size = new System.Drawing.Size(71, 29);
            this.time9.TabIndex = 76;
            this.time9.Text = "10:10:10";
            // 
            // split9
            // 
            this.split9.Appearance.FontSizeDelta = 10;
            this.split9.Appearance.Options.UseFont = true;
            this.split9.Appearance.Options.UseTextOptions = true;
            this.split9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split9.Location = new System.Drawing.Point(385, 280);
            this.split9.Name = "split9";
            this.split9.Size = new System.Drawing.Size(71, 29);
            this.split9.TabIndex = 75;
            this.split9.Text = "10:10:10";
            // 
            // swimmer9
            // 
            this.swimmer9.Appearance.FontSizeDelta = 10;
            this.swimmer9.Appearance.Options.UseFont = true;
            this.swimmer9.Appearance.Options.UseTextOptions = true;
            this.swimmer9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer9.Location = new System.Drawing.Point(68, 280);
            this.swimmer9.Name = "swimmer9";
            this.swimmer9.Size = new System.Drawing.Size(304, 29);
            this.swimmer9.TabIndex = 74;
            this.swimmer9.Text = "FIRSTNAME LASTNAME";
            // 
            // lane9
            // 
            this.lane9.Appearance.FontSizeDelta = 10;
            this.lane9.Appearance.Options.UseFont = true;
            this.lane9.Appearance.Options.UseTextOptions = true;
            this.lane9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane9.Location = new System.Drawing.Point(34, 280);
            this.lane9.Name = "lane9";
            this.lane9.Size = new System.Drawing.Size(28, 29);
            this.lane9.TabIndex = 73;
            this.lane9.Text = "1";
            // 
            // time8
            // 
            this.time8.Appearance.FontSizeDelta = 10;
            this.time8.Appearance.Options.UseFont = true;
            this.time8.Appearance.Options.UseTextOptions = true;
            this.time8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time8.Location = new System.Drawing.Point(521, 250);
            this.time8.Name = "time8";
            this.time8.Size = new System.Drawing.Size(71, 29);
            this.time8.TabIndex = 72;
            this.time8.Text = "10:10:10";
            // 
            // split8
            // 
            this.split8.Appearance.FontSizeDelta = 10;
            this.split8.Appearance.Options.UseFont = true;
            this.split8.Appearance.Options.UseTextOptions = true;
            this.split8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split8.Location = new System.Drawing.Point(385, 250);
            this.split8.Name = "split8";
            this.split8.Size = new System.Drawing.Size(71, 29);
            this.split8.TabIndex = 71;
            this.split8.Text = "10:10:10";
            // 
            // swimmer8
            // 
            this.swimmer8.Appearance.FontSizeDelta = 10;
            this.swimmer8.Appearance.Options.UseFont = true;
            this.swimmer8.Appearance.Options.UseTextOptions = true;
            this.swimmer8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer8.Location = new System.Drawing.Point(68, 250);
            this.swimmer8.Name = "swimmer8";
            this.swimmer8.Size = new System.Drawing.Size(304, 29);
            this.swimmer8.TabIndex = 70;
            this.swimmer8.Text = "FIRSTNAME LASTNAME";
            // 
            // lane8
            // 
            this.lane8.Appearance.FontSizeDelta = 10;
            this.lane8.Appearance.Options.UseFont = true;
            this.lane8.Appearance.Options.UseTextOptions = true;
            this.lane8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane8.Location = new System.Drawing.Point(34, 250);
            this.lane8.Name = "lane8";
            this.lane8.Size = new System.Drawing.Size(28, 29);
            this.lane8.TabIndex = 69;
            this.lane8.Text = "1";
            // 
            // time7
            // 
            this.time7.Appearance.FontSizeDelta = 10;
            this.time7.Appearance.Options.UseFont = true;
            this.time7.Appearance.Options.UseTextOptions = true;
            this.time7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time7.Location = new System.Drawing.Point(521, 219);
            this.time7.Name = "time7";
            this.time7.Size = new System.Drawing.Size(71, 29);
            this.time7.TabIndex = 68;
            this.time7.Text = "10:10:10";
            // 
            // split7
            // 
            this.split7.Appearance.FontSizeDelta = 10;
            this.split7.Appearance.Options.UseFont = true;
            this.split7.Appearance.Options.UseTextOptions = true;
            this.split7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split7.Location = new System.Drawing.Point(385, 219);
            this.split7.Name = "split7";
            this.split7.Size = new System.Drawing.Size(71, 29);
            this.split7.TabIndex = 67;
            this.split7.Text = "10:10:10";
            // 
            // swimmer7
            // 
            this.swimmer7.Appearance.FontSizeDelta = 10;
            this.swimmer7.Appearance.Options.UseFont = true;
            this.swimmer7.Appearance.Options.UseTextOptions = true;
            this.swimmer7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer7.Location = new System.Drawing.Point(68, 219);
            this.swimmer7.Name = "swimmer7";
            this.swimmer7.Size = new System.Drawing.Size(304, 29);
            this.swimmer7.TabIndex = 66;
            this.swimmer7.Text = "FIRSTNAME LASTNAME";
            // 
            // lane7
            // 
            this.lane7.Appearance.FontSizeDelta = 10;
            this.lane7.Appearance.Options.UseFont = true;
            this.lane7.Appearance.Options.UseTextOptions = true;
            this.lane7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane7.Location = new System.Drawing.Point(34, 219);
            this.lane7.Name = "lane7";
            this.lane7.Size = new System.Drawing.Size(28, 29);
            this.lane7.TabIndex = 65;
            this.lane7.Text = "1";
            // 
            // time6
            // 
            this.time6.Appearance.FontSizeDelta = 10;
            this.time6.Appearance.Options.UseFont = true;
            this.time6.Appearance.Options.UseTextOptions = true;
            this.time6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time6.Location = new System.Drawing.Point(521, 188);
            this.time6.Name = "time6";
            this.time6.Size = new System.Drawing.Size(71, 29);
            this.time6.TabIndex = 64;
            this.time6.Text = "10:10:10";
            // 
            // split6
            // 
            this.split6.Appearance.FontSizeDelta = 10;
            this.split6.Appearance.Options.UseFont = true;
            this.split6.Appearance.Options.UseTextOptions = true;
            this.split6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split6.Location = new System.Drawing.Point(385, 188);
            this.split6.Name = "split6";
            this.split6.Size = new System.Drawing.Size(71, 29);
            this.split6.TabIndex = 63;
            this.split6.Text = "10:10:10";
            // 
            // swimmer6
            // 
            this.swimmer6.Appearance.FontSizeDelta = 10;
            this.swimmer6.Appearance.Options.UseFont = true;
            this.swimmer6.Appearance.Options.UseTextOptions = true;
            this.swimmer6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer6.Location = new System.Drawing.Point(68, 188);
            this.swimmer6.Name = "swimmer6";
            this.swimmer6.Size = new System.Drawing.Size(304, 29);
            this.swimmer6.TabIndex = 62;
            this.swimmer6.Text = "FIRSTNAME LASTNAME";
            // 
            // lane6
            // 
            this.lane6.Appearance.FontSizeDelta = 10;
            this.lane6.Appearance.Options.UseFont = true;
            this.lane6.Appearance.Options.UseTextOptions = true;
            this.lane6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane6.Location = new System.Drawing.Point(34, 188);
            this.lane6.Name = "lane6";
            this.lane6.Size = new System.Drawing.Size(28, 29);
            this.lane6.TabIndex = 61;
            this.lane6.Text = "1";
            // 
            // time5
            // 
            this.time5.Appearance.FontSizeDelta = 10;
            this.time5.Appearance.Options.UseFont = true;
            this.time5.Appearance.Options.UseTextOptions = true;
            this.time5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time5.Location = new System.Drawing.Point(521, 157);
            this.time5.Name = "time5";
            this.time5.Size = new System.Drawing.Size(71, 29);
            this.time5.TabIndex = 60;
            this.time5.Text = "10:10:10";
            // 
            // split5
            // 
            this.split5.Appearance.FontSizeDelta = 10;
            this.split5.Appearance.Options.UseFont = true;
            this.split5.Appearance.Options.UseTextOptions = true;
            this.split5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split5.Location = new System.Drawing.Point(385, 157);
            this.split5.Name = "split5";
            this.split5.Size = new System.Drawing.Size(71, 29);
            this.split5.TabIndex = 59;
            this.split5.Text = "10:10:10";
            // 
            // swimmer5
            // 
            this.swimmer5.Appearance.FontSizeDelta = 10;
            this.swimmer5.Appearance.Options.UseFont = true;
            this.swimmer5.Appearance.Options.UseTextOptions = true;
            this.swimmer5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer5.Location = new System.Drawing.Point(68, 157);
            this.swimmer5.Name = "swimmer5";
            this.swimmer5.Size = new System.Drawing.Size(304, 29);
            this.swimmer5.TabIndex = 58;
            this.swimmer5.Text = "FIRSTNAME LASTNAME";
            // 
            // lane5
            // 
            this.lane5.Appearance.FontSizeDelta = 10;
            this.lane5.Appearance.Options.UseFont = true;
            this.lane5.Appearance.Options.UseTextOptions = true;
            this.lane5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane5.Location = new System.Drawing.Point(34, 157);
            this.lane5.Name = "lane5";
            this.lane5.Size = new System.Drawing.Size(28, 29);
            this.lane5.TabIndex = 57;
            this.lane5.Text = "1";
            // 
            // time4
            // 
            this.time4.Appearance.FontSizeDelta = 10;
            this.time4.Appearance.Options.UseFont = true;
            this.time4.Appearance.Options.UseTextOptions = true;
            this.time4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time4.Location = new System.Drawing.Point(521, 127);
            this.time4.Name = "time4";
            this.time4.Size = new System.Drawing.Size(71, 29);
            this.time4.TabIndex = 56;
            this.time4.Text = "10:10:10";
            // 
            // split4
            // 
            this.split4.Appearance.FontSizeDelta = 10;
            this.split4.Appearance.Options.UseFont = true;
            this.split4.Appearance.Options.UseTextOptions = true;
            this.split4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split4.Location = new System.Drawing.Point(385, 127);
            this.split4.Name = "split4";
            this.split4.Size = new System.Drawing.Size(71, 29);
            this.split4.TabIndex = 55;
            this.split4.Text = "10:10:10";
            // 
            // swimmer4
            // 
            this.swimmer4.Appearance.FontSizeDelta = 10;
            this.swimmer4.Appearance.Options.UseFont = true;
            this.swimmer4.Appearance.Options.UseTextOptions = true;
            this.swimmer4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer4.Location = new System.Drawing.Point(68, 127);
            this.swimmer4.Name = "swimmer4";
            this.swimmer4.Size = new System.Drawing.Size(304, 29);
            this.swimmer4.TabIndex = 54;
            this.swimmer4.Text = "FIRSTNAME LASTNAME";
            // 
            // lane4
            // 
            this.lane4.Appearance.FontSizeDelta = 10;
            this.lane4.Appearance.Options.UseFont = true;
            this.lane4.Appearance.Options.UseTextOptions = true;
            this.lane4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane4.Location = new System.Drawing.Point(34, 127);
            this.lane4.Name = "lane4";
            this.lane4.Size = new System.Drawing.Size(28, 29);
            this.lane4.TabIndex = 53;
            this.lane4.Text = "1";
            // 
            // time3
            // 
            this.time3.Appearance.FontSizeDelta = 10;
            this.time3.Appearance.Options.UseFont = true;
            this.time3.Appearance.Options.UseTextOptions = true;
            this.time3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time3.Location = new System.Drawing.Point(521, 96);
            this.time3.Name = "time3";
            this.time3.Size = new System.Drawing.Size(71, 29);
            this.time3.TabIndex = 52;
            this.time3.Text = "10:10:10";
            // 
            // split3
            // 
            this.split3.Appearance.FontSizeDelta = 10;
            this.split3.Appearance.Options.UseFont = true;
            this.split3.Appearance.Options.UseTextOptions = true;
            this.split3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split3.Location = new System.Drawing.Point(385, 96);
            this.split3.Name = "split3";
            this.split3.Size = new System.Drawing.Size(71, 29);
            this.split3.TabIndex = 51;
            this.split3.Text = "10:10:10";
            // 
            // swimmer3
            // 
            this.swimmer3.Appearance.FontSizeDelta = 10;
            this.swimmer3.Appearance.Options.UseFont = true;
            this.swimmer3.Appearance.Options.UseTextOptions = true;
            this.swimmer3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer3.Location = new System.Drawing.Point(68, 96);
            this.swimmer3.Name = "swimmer3";
            this.swimmer3.Size = new System.Drawing.Size(304, 29);
            this.swimmer3.TabIndex = 50;
            this.swimmer3.Text = "FIRSTNAME LASTNAME";
            // 
            // lane3
            // 
            this.lane3.Appearance.FontSizeDelta = 10;
            this.lane3.Appearance.Options.UseFont = true;
            this.lane3.Appearance.Options.UseTextOptions = true;
            this.lane3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane3.Location = new System.Drawing.Point(34, 96);
            this.lane3.Name = "lane3";
            this.lane3.Size = new System.Drawing.Size(28, 29);
            this.lane3.TabIndex = 49;
            this.lane3.Text = "1";
            // 
            // time2
            // 
            this.time2.Appearance.FontSizeDelta = 10;
            this.time2.Appearance.Options.UseFont = true;
            this.time2.Appearance.Options.UseTextOptions = true;
            this.time2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time2.Location = new System.Drawing.Point(521, 65);
            this.time2.Name = "time2";
            this.time2.Size = new System.Drawing.Size(71, 29);
            this.time2.TabIndex = 48;
            this.time2.Text = "10:10:10";
            // 
            // split2
            // 
            this.split2.Appearance.FontSizeDelta = 10;
            this.split2.Appearance.Options.UseFont = true;
            this.split2.Appearance.Options.UseTextOptions = true;
            this.split2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split2.Location = new System.Drawing.Point(385, 65);
            this.split2.Name = "split2";
            this.split2.Size = new System.Drawing.Size(71, 29);
            this.split2.TabIndex = 47;
            this.split2.Text = "10:10:10";
            // 
            // swimmer2
            // 
            this.swimmer2.Appearance.FontSizeDelta = 10;
            this.swimmer2.Appearance.Options.UseFont = true;
            this.swimmer2.Appearance.Options.UseTextOptions = true;
            this.swimmer2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer2.Location = new System.Drawing.Point(68, 65);
            this.swimmer2.Name = "swimmer2";
            this.swimmer2.Size = new System.Drawing.Size(304, 29);
            this.swimmer2.TabIndex = 46;
            this.swimmer2.Text = "FIRSTNAME LASTNAME";
            // 
            // lane2
            // 
            this.lane2.Appearance.FontSizeDelta = 10;
            this.lane2.Appearance.Options.UseFont = true;
            this.lane2.Appearance.Options.UseTextOptions = true;
            this.lane2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane2.Location = new System.Drawing.Point(34, 65);
            this.lane2.Name = "lane2";
            this.lane2.Size = new System.Drawing.Size(28, 29);
            this.lane2.TabIndex = 45;
            this.lane2.Text = "1";
            // 
            // time1
            // 
            this.time1.Appearance.FontSizeDelta = 10;
            this.time1.Appearance.Options.UseFont = true;
            this.time1.Appearance.Options.UseTextOptions = true;
            this.time1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.time1.Location = new System.Drawing.Point(521, 34);
            this.time1.Name = "time1";
            this.time1.Size = new System.Drawing.Size(71, 29);
            this.time1.TabIndex = 44;
            this.time1.Text = "10:10:10";
            // 
            // split1
            // 
            this.split1.Appearance.FontSizeDelta = 10;
            this.split1.Appearance.Options.UseFont = true;
            this.split1.Appearance.Options.UseTextOptions = true;
            this.split1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.split1.Location = new System.Drawing.Point(385, 34);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(71, 29);
            this.split1.TabIndex = 43;
            this.split1.Text = "10:10:10";
            // 
            // swimmer1
            // 
            this.swimmer1.Appearance.FontSizeDelta = 10;
            this.swimmer1.Appearance.Options.UseFont = true;
            this.swimmer1.Appearance.Options.UseTextOptions = true;
            this.swimmer1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.swimmer1.Location = new System.Drawing.Point(68, 34);
            this.swimmer1.Name = "swimmer1";
            this.swimmer1.Size = new System.Drawing.Size(304, 29);
            this.swimmer1.TabIndex = 42;
            this.swimmer1.Text = "FIRSTNAME LASTNAME";
            // 
            // lane1
            // 
            this.lane1.Appearance.FontSizeDelta = 10;
            this.lane1.Appearance.Options.UseFont = true;
            this.lane1.Appearance.Options.UseTextOptions = true;
            this.lane1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lane1.Location = new System.Drawing.Point(34, 34);
            this.lane1.Name = "lane1";
            this.lane1.Size = new System.Drawing.Size(28, 29);
            this.lane1.TabIndex = 41;
            this.lane1.Text = "1";
            // 
            // labelHeat
            // 
            this.labelHeat.Appearance.Options.UseTextOptions = true;
            this.labelHeat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelHeat.Location = new System.Drawing.Point(538, 333);
            this.labelHeat.Name = "labelHeat";
            this.labelHeat.Size = new System.Drawing.Size(4, 13);
            this.labelHeat.TabIndex = 38;
            this.labelHeat.Text = "_";
            // 
            // groupHeat
            // 
            this.groupHeat.Location = new System.Drawing.Point(956, 88);
            this.groupHeat.Name = "groupHeat";
            this.groupHeat.Size = new System.Drawing.Size(275, 383);
            this.groupHeat.TabIndex = 32;
            this.groupHeat.Text = "groupHeat";
            // 
            // labelEvent
            // 
            this.labelEvent.Appearance.FontSizeDelta = 10;
            this.labelEvent.Appearance.Options.UseFont = true;
            this.labelEvent.Appearance.Options.UseTextOptions = true;
            this.labelEvent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelEvent.Location = new System.Drawing.Point(330, 489);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(604, 29);
            this.labelEvent.TabIndex = 37;
            this.labelEvent.Text = "EVENT";
            // 
            // groupFemaleRecord
            // 
            this.groupFemaleRecord.Controls.Add(this.labelRecTime1F);
            this.groupFemaleRecord.Controls.Add(this.labelRecTime2F);
            this.groupFemaleRecord.Controls.Add(this.labelRecType1F);
            this.groupFemaleRecord.Controls.Add(this.labelRecType2F);
            this.groupFemaleRecord.Location = new System.Drawing.Point(12, 164);
            this.groupFemaleRecord.Name = "groupFemaleRecord";
            this.groupFemaleRecord.Size = new System.Drawing.Size(306, 85);
            this.groupFemaleRecord.TabIndex = 35;
            // 
            // labelRecTime1F
            // 
            this.labelRecTime1F.Appearance.FontSizeDelta = 12;
            this.labelRecTime1F.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRecTime1F.Appearance.Image")));
            this.labelRecTime1F.Appearance.Options.UseFont = true;
            this.labelRecTime1F.Appearance.Options.UseImage = true;
            this.labelRecTime1F.Appearance.Options.UseTextOptions = true;
            this.labelRecTime1F.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRecTime1F.Location = new System.Drawing.Point(5, 25);
            this.labelRecTime1F.Name = "labelRecTime1F";
            this.labelRecTime1F.Size = new System.Drawing.Size(100, 39);
            this.labelRecTime1F.TabIndex = 15;
            this.labelRecTime1F.Text = "00:00:00";
            // 
            // labelRecTime2F
            // 
            this.labelRecTime2F.Appearance.FontSizeDelta = 12;
            this.labelRecTime2F.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRecTime2F.Appearance.Image")));
            this.labelRecTime2F.Appearance.Options.UseFont = true;
            this.labelRecTime2F.Appearance.Options.UseImage = true;
            this.labelRecTime2F.Appearance.Options.UseTextOptions = true;
            this.labelRecTime2F.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRecTime2F.Location = new System.Drawing.Point(203, 25);
            this.labelRecTime2F.Name = "labelRecTime2F";
            this.labelRecTime2F.Size = new System.Drawing.Size(100, 39);
            this.labelRecTime2F.TabIndex = 14;
            this.labelRecTime2F.Text = "00:00:00";
            // 
            // labelRecType1F
            // 
            this.labelRecType1F.Appearance.FontSizeDelta = 26;
            this.labelRecType1F.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRecType1F.Appearance.Image")));
            this.labelRecType1F.Appearance.Options.UseFont = true;
            this.labelRecType1F.Appearance.Options.UseImage = true;
            this.labelRecType1F.Appearance.Options.UseTextOptions = true;
            this.labelRecType1F.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRecType1F.Location = new System.Drawing.Point(4, 60);
            this.labelRecType1F.Name = "labelRecType1F";
            this.labelRecType1F.Size = new System.Drawing.Size(100, 83);
            this.labelRecType1F.TabIndex = 13;
            this.labelRecType1F.Text = "  NR";
            // 
            // labelRecType2F
            // 
            this.labelRecType2F.Appearance.FontSizeDelta = 26;
            this.labelRecType2F.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRecType2F.Appearance.Image")));
            this.labelRecType2F.Appearance.Options.UseFont = true;
            this.labelRecType2F.Appearance.Options.UseImage = true;
            this.labelRecType2F.Appearance.Options.UseTextOptions = true;
            this.labelRecType2F.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRecType2F.Location = new System.Drawing.Point(202, 60);
            this.labelRecType2F.Name = "labelRecType2F";
            this.labelRecType2F.Size = new System.Drawing.Size(100, 83);
            this.labelRecType2F.TabIndex = 12;
            this.labelRecType2F.Text = "  NDF";
            // 
            // groupRecord
            // 
            this.groupRecord.Controls.Add(this.labelRecTime1);
            this.groupRecord.Controls.Add(this.labelRecTime2);
            this.groupRecord.Controls.Add(this.labelRec1);
            this.groupRecord.Controls.Add(this.labelRec2);
            this.groupRecord.Location = new System.Drawing.Point(12, 73);
            this.groupRecord.Name = "groupRecord";
            this.groupRecord.Size = new System.Drawing.Size(306, 85);
            this.groupRecord.TabIndex = 34;
            this.groupRecord.Text = "groupRecord";
            // 
            // labelRecTime1
            // 
            this.labelRecTime1.Appearance.FontSizeDelta = 12;
            this.labelRecTime1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRecTime1.Appearance.Image")));
            this.labelRecTime1.Appearance.Options.UseFont = true;
            this.labelRecTime1.Appearance.Options.UseImage = true;
            this.labelRecTime1.Appearance.Options.UseTextOptions = true;
            this.labelRecTime1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRecTime1.Location = new System.Drawing.Point(5, 25);
            this.labelRecTime1.Name = "labelRecTime1";
            this.labelRecTime1.Size = new System.Drawing.Size(100, 39);
            this.labelRecTime1.TabIndex = 15;
            this.labelRecTime1.Text = "00:00:00";
            // 
            // labelRecTime2
            // 
            this.labelRecTime2.Appearance.FontSizeDelta = 12;
            this.labelRecTime2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRecTime2.Appearance.Image")));
            this.labelRecTime2.Appearance.Options.UseFont = true;
            this.labelRecTime2.Appearance.Options.UseImage = true;
            this.labelRecTime2.Appearance.Options.UseTextOptions = true;
            this.labelRecTime2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRecTime2.Location = new System.Drawing.Point(203, 25);
            this.labelRecTime2.Name = "labelRecTime2";
            this.labelRecTime2.Size = new System.Drawing.Size(100, 39);
            this.labelRecTime2.TabIndex = 14;
            this.labelRecTime2.Text = "00:00:00";
            // 
            // labelRec1
            // 
            this.labelRec1.Appearance.FontSizeDelta = 26;
            this.labelRec1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRec1.Appearance.Image")));
            this.labelRec1.Appearance.Options.UseFont = true;
            this.labelRec1.Appearance.Options.UseImage = true;
            this.labelRec1.Appearance.Options.UseTextOptions = true;
            this.labelRec1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRec1.Location = new System.Drawing.Point(4, 60);
            this.labelRec1.Name = "labelRec1";
            this.labelRec1.Size = new System.Drawing.Size(100, 83);
            this.labelRec1.TabIndex = 13;
            this.labelRec1.Text = "  NR";
            // 
            // labelRec2
            // 
            this.labelRec2.Appearance.FontSizeDelta = 26;
            this.labelRec2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelRec2.Appearance.Image")));
            this.labelRec2.Appearance.Options.UseFont = true;
            this.labelRec2.Appearance.Options.UseImage = true;
            this.labelRec2.Appearance.Options.UseTextOptions = true;
            this.labelRec2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRec2.Location = new System.Drawing.Point(202, 59);
            this.labelRec2.Name = "labelRec2";
            this.labelRec2.Size = new System.Drawing.Size(100, 83);
            this.labelRec2.TabIndex = 12;
            this.labelRec2.Text = "  NDF";
            // 
            // logoTaltania
            // 
            this.logoTaltania.BackColor = System.Drawing.Color.White;
            this.logoTaltania.Image = ((System.Drawing.Image)(resources.GetObject("logoTaltania.Image")));
            this.logoTaltania.Location = new System.Drawing.Point(12, 2);
            this.logoTaltania.Name = "logoTaltania";
            this.logoTaltania.Size = new System.Drawing.Size(306, 65);
            this.logoTaltania.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoTaltania.TabIndex = 30;
            this.logoTaltania.TabStop = false;
            // 
            // gridResults
            // 
            this.gridResults.AutoArrange = false;
            this.gridResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.gridResults.Location = new System.Drawing.Point(324, 88);
            this.gridResults.Name = "gridResults";
            this.gridResults.Size = new System.Drawing.Size(607, 383);
            this.gridResults.TabIndex = 29;
            this.gridResults.UseCompatibleStateImageBehavior = false;
            this.gridResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " " + global::SyneLin.TranslateResources.Strings.VIDEO_WALL_Rank.ToUpper();
            this.columnHeader1.Width = 50;
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.FontSizeDelta = 2;
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelTitle.Location = new System.Drawing.Point(461, 33);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(128, 19);
            this.labelTitle.TabIndex = 27;
            this.labelTitle.Text = "TITLE";
            // 
            // labelChrono
            // 
            this.labelChrono.Appearance.FontSizeDelta = 12;
            this.labelChrono.Appearance.Options.UseFont = true;
            this.labelChrono.Appearance.Options.UseTextOptions = true;
            this.labelChrono.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelChrono.Location = new System.Drawing.Point(330, 512);
            this.labelChrono.Name = "labelChrono";
            this.labelChrono.Size = new System.Drawing.Size(604, 39);
            this.labelChrono.TabIndex = 28;
            this.labelChrono.Text = "TIME";
            // 
            // groupTime
            // 
            this.groupTime.Controls.Add(this.memoTime2);
            this.groupTime.Controls.Add(this.labelTime);
            this.groupTime.Controls.Add(this.memoTime);
            this.groupTime.Location = new System.Drawing.Point(956, 2);
            this.groupTime.Name = "groupTime";
            this.groupTime.Size = new System.Drawing.Size(275, 72);
            this.groupTime.TabIndex = 26;
            // 
            // memoTime2
            // 
            this.memoTime2.Location = new System.Drawing.Point(153, 23);
            this.memoTime2.Name = "memoTime2";
            this.memoTime2.Properties.Appearance.FontSizeDelta = 26;
            this.memoTime2.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.memoTime2.Properties.Appearance.Options.UseFont = true;
            this.memoTime2.Properties.Appearance.Options.UseForeColor = true;
            this.memoTime2.Properties.Appearance.Options.UseTextOptions = true;
            this.memoTime2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.memoTime2.Size = new System.Drawing.Size(99, 39);
            this.memoTime2.TabIndex = 2;
            // 
            // labelTime
            // 
            this.labelTime.Appearance.FontSizeDelta = 10;
            this.labelTime.Appearance.Options.UseFont = true;
            this.labelTime.Appearance.Options.UseTextOptions = true;
            this.labelTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelTime.Location = new System.Drawing.Point(102, 25);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(72, 29);
            this.labelTime.TabIndex = 1;
            this.labelTime.Text = "Y Time:";
            // 
            // memoTime
            // 
            this.memoTime.Location = new System.Drawing.Point(10, 23);
            this.memoTime.Name = "memoTime";
            this.memoTime.Properties.Appearance.FontSizeDelta = 26;
            this.memoTime.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.memoTime.Properties.Appearance.Options.UseFont = true;
            this.memoTime.Properties.Appearance.Options.UseForeColor = true;
            this.memoTime.Properties.Appearance.Options.UseTextOptions = true;
            this.memoTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoTime.Size = new System.Drawing.Size(113, 39);
            this.memoTime.TabIndex = 0;
            // 
            // memoSession
            // 
            this.memoSession.Location = new System.Drawing.Point(600, 26);
            this.memoSession.Name = "memoSession";
            this.memoSession.Properties.Appearance.FontSizeDelta = 12;
            this.memoSession.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.memoSession.Properties.Appearance.Options.UseFont = true;
            this.memoSession.Properties.Appearance.Options.UseForeColor = true;
            this.memoSession.Properties.Appearance.Options.UseTextOptions = true;
            this.memoSession.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoSession.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.memoSession.Size = new System.Drawing.Size(258, 31);
            this.memoSession.TabIndex = 36;
            // 
            // groupPresentation
            // 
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
            this.groupPresentation.Location = new System.Drawing.Point(6, 464);
            this.groupPresentation.Name = "groupPresentation";
            this.groupPresentation.Size = new System.Drawing.Size(311, 78);
            this.groupPresentation.TabIndex = 33;
            // 
            // pictureSwimmer
            // 
            this.pictureSwimmer.Location = new System.Drawing.Point(4, 22);
            this.pictureSwimmer.Name = "pictureSwimmer";
            this.pictureSwimmer.Size = new System.Drawing.Size(105, 50);
            this.pictureSwimmer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureSwimmer.TabIndex = 42;
            this.pictureSwimmer.TabStop = false;
            // 
            // labelSwimmer4
            // 
            this.labelSwimmer4.Location = new System.Drawing.Point(147, 77);
            this.labelSwimmer4.Name = "labelSwimmer4";
            this.labelSwimmer4.Size = new System.Drawing.Size(10, 13);
            this.labelSwimmer4.TabIndex = 40;
            this.labelSwimmer4.Text = "S4";
            // 
            // labelSwimmer3
            // 
            this.labelSwimmer3.Location = new System.Drawing.Point(131, 77);
            this.labelSwimmer3.Name = "labelSwimmer3";
            this.labelSwimmer3.Size = new System.Drawing.Size(10, 13);
            this.labelSwimmer3.TabIndex = 39;
            this.labelSwimmer3.Text = "S3";
            // 
            // labelSwimmer2
            // 
            this.labelSwimmer2.Location = new System.Drawing.Point(114, 77);
            this.labelSwimmer2.Name = "labelSwimmer2";
            this.labelSwimmer2.Size = new System.Drawing.Size(10, 13);
            this.labelSwimmer2.TabIndex = 38;
            this.labelSwimmer2.Text = "S2";
            // 
            // labelSwimmer1
            // 
            this.labelSwimmer1.Location = new System.Drawing.Point(98, 77);
            this.labelSwimmer1.Name = "labelSwimmer1";
            this.labelSwimmer1.Size = new System.Drawing.Size(10, 13);
            this.labelSwimmer1.TabIndex = 37;
            this.labelSwimmer1.Text = "S1";
            // 
            // labelRelayClub
            // 
            this.labelRelayClub.Appearance.Options.UseTextOptions = true;
            this.labelRelayClub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRelayClub.Location = new System.Drawing.Point(114, 48);
            this.labelRelayClub.Name = "labelRelayClub";
            this.labelRelayClub.Size = new System.Drawing.Size(193, 13);
            this.labelRelayClub.TabIndex = 36;
            this.labelRelayClub.Text = "RELAY CLUB CLUB CLUB CLUB CLUB CLUB";
            // 
            // labelSwimmerClub
            // 
            this.labelSwimmerClub.Appearance.Options.UseTextOptions = true;
            this.labelSwimmerClub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelSwimmerClub.Location = new System.Drawing.Point(114, 48);
            this.labelSwimmerClub.Name = "labelSwimmerClub";
            this.labelSwimmerClub.Size = new System.Drawing.Size(193, 13);
            this.labelSwimmerClub.TabIndex = 35;
            this.labelSwimmerClub.Text = "SWIMMER CLUB CLUB CLUB CLUB CLUB CLUB";
            // 
            // labelSwimmer
            // 
            this.labelSwimmer.Appearance.Options.UseTextOptions = true;
            this.labelSwimmer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelSwimmer.Location = new System.Drawing.Point(114, 12);
            this.labelSwimmer.Name = "labelSwimmer";
            this.labelSwimmer.Size = new System.Drawing.Size(193, 33);
            this.labelSwimmer.TabIndex = 34;
            this.labelSwimmer.Text = "FIRSTNAME LASTNAME";
            // 
            // labelRelayName
            // 
            this.labelRelayName.Appearance.Options.UseTextOptions = true;
            this.labelRelayName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelRelayName.Location = new System.Drawing.Point(114, 11);
            this.labelRelayName.Name = "labelRelayName";
            this.labelRelayName.Size = new System.Drawing.Size(193, 33);
            this.labelRelayName.TabIndex = 33;
            this.labelRelayName.Text = "RELAY";
            // 
            // labelLane
            // 
            this.labelLane.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelLane.Appearance.Image")));
            this.labelLane.Appearance.Options.UseImage = true;
            this.labelLane.Location = new System.Drawing.Point(4, 4);
            this.labelLane.Name = "labelLane";
            this.labelLane.Size = new System.Drawing.Size(105, 62);
            this.labelLane.TabIndex = 32;
            // 
            // timerLastSplits
            // 
            this.timerLastSplits.Interval = 1000;
            this.timerLastSplits.Tick += new System.EventHandler(this.timerLastSplits_Tick);
            // 
            // timerFirstRelayMember
            // 
            this.timerFirstRelayMember.Interval = 10000;
            this.timerFirstRelayMember.Tick += new System.EventHandler(this.timerFirstRelayMember_Tick);
            // 
            // timerTimeNow
            // 
            this.timerTimeNow.Interval = 1000;
            this.timerTimeNow.Tick += new System.EventHandler(this.timerTimeNow_Tick);
            // 
            // timerPresentation
            // 
            this.timerPresentation.Interval = 1000;
            this.timerPresentation.Tick += new System.EventHandler(this.timerPresentation_Tick);
            // 
            // ctrlVideo
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Appearance.BackColor2 = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupVW);
            this.Name = "ctrlVideo";
            this.Size = new System.Drawing.Size(1243, 556);
            ((System.ComponentModel.ISupportInitialize)(this.groupVW)).EndInit();
            this.groupVW.ResumeLayout(false);
            this.groupVW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTIMESIZEMode)).EndInit();
            this.groupTIMESIZEMode.ResumeLayout(false);
            this.groupTIMESIZEMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFemaleRecord)).EndInit();
            this.groupFemaleRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupRecord)).EndInit();
            this.groupRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTime)).EndInit();
            this.groupTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPresentation)).EndInit();
            this.groupPresentation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwimmer)).EndInit();
            this.groupVW.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupVW.Appearance.Options.UseBackColor = true;
            this.groupVW.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoTaltania.Visible = false;
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelChrono.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChrono.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelChrono.Appearance.Options.UseForeColor = true;
            this.groupHeat.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupHeat.Appearance.Options.UseBackColor = true;
            this.groupHeat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupHeat.ShowCaption = false;
            this.groupHeat.Visible = false;
            this.groupFemaleRecord.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupFemaleRecord.Appearance.Options.UseBackColor = true;
            this.groupFemaleRecord.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupFemaleRecord.Visible = false;
            this.labelRecTime1F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime1F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime1F.Appearance.Options.UseForeColor = true;
            this.labelRecTime1F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecTime2F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime2F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime2F.Appearance.Options.UseForeColor = true;
            this.labelRecTime2F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecType1F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecType1F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecType1F.Appearance.Options.UseForeColor = true;
            this.labelRecType1F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecType2F.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecType2F.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecType2F.Appearance.Options.UseForeColor = true;
            this.labelRecType2F.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.groupRecord.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupRecord.Appearance.Options.UseBackColor = true;
            this.groupRecord.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupRecord.Visible = false;
            this.labelRecTime1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime1.Appearance.Options.UseForeColor = true;
            this.labelRecTime1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRecTime2.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecTime2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRecTime2.Appearance.Options.UseForeColor = true;
            this.labelRecTime2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRec1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRec1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRec1.Appearance.Options.UseForeColor = true;
            this.labelRec1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelRec2.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRec2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelRec2.Appearance.Options.UseForeColor = true;
            this.labelRec2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.gridResults.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridResults.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridResults.ForeColor = System.Drawing.Color.Yellow;
            this.gridResults.HideSelection = false;
            this.labelHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeat.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelHeat.Appearance.Options.UseFont = true;
            this.labelHeat.Appearance.Options.UseForeColor = true;
            this.labelHeat.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightBottom;
            this.labelEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEvent.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelEvent.Appearance.Options.UseForeColor = true;
            this.groupTIMESIZEMode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupTIMESIZEMode.Appearance.Options.UseBackColor = true;
            this.groupTIMESIZEMode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTIMESIZEMode.ShowCaption = false;
            this.groupTIMESIZEMode.Visible = false;
            this.rank10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank10.Appearance.Options.UseForeColor = true;
            this.rank9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank9.Appearance.Options.UseForeColor = true;
            this.rank8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank8.Appearance.Options.UseForeColor = true;
            this.rank7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank7.Appearance.Options.UseForeColor = true;
            this.rank6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank6.Appearance.Options.UseForeColor = true;
            this.rank5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank5.Appearance.Options.UseForeColor = true;
            this.rank4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank4.Appearance.Options.UseForeColor = true;
            this.rank3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank3.Appearance.Options.UseForeColor = true;
            this.rank2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank2.Appearance.Options.UseForeColor = true;
            this.rank1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rank1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.rank1.Appearance.Options.UseForeColor = true;
            this.time10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time10.Appearance.Options.UseForeColor = true;
            this.split10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split10.Appearance.Options.UseForeColor = true;
            this.swimmer10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer10.Appearance.Options.UseForeColor = true;
            this.lane10.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane10.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane10.Appearance.Options.UseForeColor = true;
            this.time9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time9.Appearance.Options.UseForeColor = true;
            this.split9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split9.Appearance.Options.UseForeColor = true;
            this.swimmer9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer9.Appearance.Options.UseForeColor = true;
            this.lane9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane9.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane9.Appearance.Options.UseForeColor = true;
            this.time8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time8.Appearance.Options.UseForeColor = true;
            this.split8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split8.Appearance.Options.UseForeColor = true;
            this.swimmer8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer8.Appearance.Options.UseForeColor = true;
            this.lane8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane8.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane8.Appearance.Options.UseForeColor = true;
            this.time7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time7.Appearance.Options.UseForeColor = true;
            this.split7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split7.Appearance.Options.UseForeColor = true;
            this.swimmer7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer7.Appearance.Options.UseForeColor = true;
            this.lane7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane7.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane7.Appearance.Options.UseForeColor = true;
            this.time6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time6.Appearance.Options.UseForeColor = true;
            this.split6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split6.Appearance.Options.UseForeColor = true;
            this.swimmer6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer6.Appearance.Options.UseForeColor = true;
            this.lane6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane6.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane6.Appearance.Options.UseForeColor = true;
            this.time5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time5.Appearance.Options.UseForeColor = true;
            this.split5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split5.Appearance.Options.UseForeColor = true;
            this.swimmer5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer5.Appearance.Options.UseForeColor = true;
            this.lane5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane5.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane5.Appearance.Options.UseForeColor = true;
            this.time4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time4.Appearance.Options.UseForeColor = true;
            this.split4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split4.Appearance.Options.UseForeColor = true;
            this.swimmer4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer4.Appearance.Options.UseForeColor = true;
            this.lane4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane4.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane4.Appearance.Options.UseForeColor = true;
            this.time3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time3.Appearance.Options.UseForeColor = true;
            this.split3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split3.Appearance.Options.UseForeColor = true;
            this.swimmer3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer3.Appearance.Options.UseForeColor = true;
            this.lane3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane3.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane3.Appearance.Options.UseForeColor = true;
            this.time2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time2.Appearance.Options.UseForeColor = true;
            this.split2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split2.Appearance.Options.UseForeColor = true;
            this.swimmer2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer2.Appearance.Options.UseForeColor = true;
            this.lane2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane2.Appearance.Options.UseForeColor = true;
            this.time1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.time1.Appearance.Options.UseForeColor = true;
            this.split1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.split1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.split1.Appearance.Options.UseForeColor = true;
            this.swimmer1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swimmer1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.swimmer1.Appearance.Options.UseForeColor = true;
            this.lane1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lane1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lane1.Appearance.Options.UseForeColor = true;
            this.groupTime.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupTime.Appearance.Options.UseBackColor = true;
            this.groupTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTime.ShowCaption = false;
            this.groupTime.Text = "groupControl1";
            this.groupTime.Visible = false;
            this.memoTime2.EditValue = "PRUEBAS DE MENSAJE";
            this.memoTime2.Properties.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.memoTime2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoTime2.Properties.Appearance.Options.UseBackColor = true;
            this.memoTime2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoTime2.Visible = false;
            this.labelTime.Appearance.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelTime.Appearance.Options.UseForeColor = true;
            this.labelTime.Visible = false;
            this.memoTime.EditValue = "PRUEBAS DE MENSAJE";
            this.memoTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.memoTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoTime.Properties.Appearance.Options.UseBackColor = true;
            this.memoTime.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoTime.Visible = false;
            this.memoSession.EditValue = "PRUEBAS";
            this.memoSession.Properties.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.memoSession.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoSession.Properties.Appearance.Options.UseBackColor = true;
            this.memoSession.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoSession.Visible = false;
            this.groupPresentation.Appearance.BackColor = System.Drawing.SystemColors.HotTrack;
            this.groupPresentation.Appearance.Options.UseBackColor = true;
            this.groupPresentation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupPresentation.ShowCaption = false;
            this.groupPresentation.Text = "groupControl1";
            this.groupPresentation.Visible = false;
            this.pictureSwimmer.Visible = false;
            this.labelSwimmer4.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer4.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer4.Appearance.Options.UseFont = true;
            this.labelSwimmer4.Appearance.Options.UseForeColor = true;
            this.labelSwimmer4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer4.Visible = false;
            this.labelSwimmer3.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer3.Appearance.Options.UseFont = true;
            this.labelSwimmer3.Appearance.Options.UseForeColor = true;
            this.labelSwimmer3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer3.Visible = false;
            this.labelSwimmer2.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer2.Appearance.Options.UseFont = true;
            this.labelSwimmer2.Appearance.Options.UseForeColor = true;
            this.labelSwimmer2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer2.Visible = false;
            this.labelSwimmer1.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelSwimmer1.Appearance.Options.UseFont = true;
            this.labelSwimmer1.Appearance.Options.UseForeColor = true;
            this.labelSwimmer1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer1.Visible = false;
            this.labelRelayClub.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRelayClub.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelRelayClub.Appearance.Options.UseFont = true;
            this.labelRelayClub.Appearance.Options.UseForeColor = true;
            this.labelRelayClub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRelayClub.Visible = false;
            this.labelSwimmerClub.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmerClub.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelSwimmerClub.Appearance.Options.UseFont = true;
            this.labelSwimmerClub.Appearance.Options.UseForeColor = true;
            this.labelSwimmerClub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSwimmer.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwimmer.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelSwimmer.Appearance.Options.UseFont = true;
            this.labelSwimmer.Appearance.Options.UseForeColor = true;
            this.labelSwimmer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRelayName.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRelayName.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelRelayName.Appearance.Options.UseFont = true;
            this.labelRelayName.Appearance.Options.UseForeColor = true;
            this.labelRelayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRelayName.Visible = false;
            this.labelLane.Appearance.Font = new System.Drawing.Font("Tahoma", 249.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLane.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelLane.Appearance.Options.UseFont = true;
            this.labelLane.Appearance.Options.UseForeColor = true;
            this.labelLane.Text = "1";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeHeat;
        private GroupControl groupVW;
        private LabelControl labelTitle;
        private LabelControl labelChrono;
        private GroupControl groupTime;
        private MemoEdit memoTime2;
        private LabelControl labelTime;
        private MemoEdit memoTime;
        private GroupControl groupHeat;
        private LabelControl labelEvent;
        private MemoEdit memoSession;
        private GroupControl groupFemaleRecord;
        private LabelControl labelRecTime1F;
        private LabelControl labelRecTime2F;
        private LabelControl labelRecType1F;
        private LabelControl labelRecType2F;
        private GroupControl groupRecord;
        private LabelControl labelRecTime1;
        private LabelControl labelRecTime2;
        private LabelControl labelRec1;
        private LabelControl labelRec2;
        private System.Windows.Forms.PictureBox logoTaltania;
        private System.Windows.Forms.ListView gridResults;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private LabelControl labelHeat;
        private GroupControl groupTIMESIZEMode;
        private LabelControl rank10;
        private LabelControl rank9;
        private LabelControl rank8;
        private LabelControl rank7;
        private LabelControl rank6;
        private LabelControl rank5;
        private LabelControl rank4;
        private LabelControl rank3;
        private LabelControl rank2;
        private LabelControl rank1;
        private LabelControl time10;
        private LabelControl split10;
        private LabelControl swimmer10;
        private LabelControl lane10;
        private LabelControl time9;
        private LabelControl split9;
        private LabelControl swimmer9;
        private LabelControl lane9;
        private LabelControl time8;
        private LabelControl split8;
        private LabelControl swimmer8;
        private LabelControl lane8;
        private LabelControl time7;
        private LabelControl split7;
        private LabelControl swimmer7;
        private LabelControl lane7;
        private LabelControl time6;
        private LabelControl split6;
        private LabelControl swimmer6;
        private LabelControl lane6;
        private LabelControl time5;
        private LabelControl split5;
        private LabelControl swimmer5;
        private LabelControl lane5;
        private LabelControl time4;
        private LabelControl split4;
        private LabelControl swimmer4;
        private LabelControl lane4;
        private LabelControl time3;
        private LabelControl split3;
        private LabelControl swimmer3;
        private LabelControl lane3;
        private LabelControl time2;
        private LabelControl split2;
        private LabelControl swimmer2;
        private LabelControl lane2;
        private LabelControl time1;
        private LabelControl split1;
        private LabelControl swimmer1;
        private LabelControl lane1;
        private GroupControl groupPresentation;
        private System.Windows.Forms.PictureBox pictureSwimmer;
        private LabelControl labelSwimmer4;
        private LabelControl labelSwimmer3;
        private LabelControl labelSwimmer2;
        private LabelControl labelSwimmer1;
        private LabelControl labelRelayClub;
        private LabelControl labelSwimmerClub;
        private LabelControl labelSwimmer;
        private LabelControl labelRelayName;
        private LabelControl labelLane;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.Timer timerLastSplits;
        private System.Windows.Forms.Timer timerFirstRelayMember;
        private System.Windows.Forms.Timer timerTimeNow;
        private System.Windows.Forms.Timer timerPresentation;
    }
}
