namespace SyneLin.Forms
{
    partial class frmReportsManager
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportsManager));
            this.btnPrintEntryList = new DevExpress.XtraEditors.SimpleButton();
            this.openDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.logoRight = new System.Windows.Forms.PictureBox();
            this.logoLeft = new System.Windows.Forms.PictureBox();
            this.logoFooter = new System.Windows.Forms.PictureBox();
            this.logoTaltania = new DevExpress.XtraReports.UI.XRPictureBox();
            this.groupLogos = new DevExpress.XtraEditors.GroupControl();
            this.btnLogoFooter = new DevExpress.XtraEditors.SimpleButton();
            this.checkFooter = new DevExpress.XtraEditors.CheckEdit();
            this.logoTaltaniaAUX = new System.Windows.Forms.PictureBox();
            this.logoFooterAUX = new System.Windows.Forms.PictureBox();
            this.checkRight = new DevExpress.XtraEditors.CheckEdit();
            this.checkLeft = new DevExpress.XtraEditors.CheckEdit();
            this.groupReports = new DevExpress.XtraEditors.GroupControl();
            this.btnFinaSwimmers = new DevExpress.XtraEditors.SimpleButton();
            this.btnFINAPoints = new DevExpress.XtraEditors.SimpleButton();
            this.checkFINAPoints = new DevExpress.XtraEditors.CheckEdit();
            this.labelSettings = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.groupStart = new DevExpress.XtraEditors.LabelControl();
            this.groupResults = new DevExpress.XtraEditors.LabelControl();
            this.groupMedals = new DevExpress.XtraEditors.LabelControl();
            this.groupEntries = new DevExpress.XtraEditors.LabelControl();
            this.btnRecords = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartList = new DevExpress.XtraEditors.SimpleButton();
            this.btnMedalsBySwimmer = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowSplits = new DevExpress.XtraEditors.CheckEdit();
            this.btnMedals = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.btnResultsCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnResults = new DevExpress.XtraEditors.SimpleButton();
            this.btnSummaryEntries = new DevExpress.XtraEditors.SimpleButton();
            this.btnTimingResults = new DevExpress.XtraEditors.SimpleButton();
            this.btnResultsHeat = new DevExpress.XtraEditors.SimpleButton();
            this.checkRelays = new DevExpress.XtraEditors.CheckEdit();
            this.btnClubEntries = new DevExpress.XtraEditors.SimpleButton();
            this.groupLeft = new DevExpress.XtraEditors.GroupControl();
            this.btnLoadLogoLeft = new DevExpress.XtraEditors.SimpleButton();
            this.groupRight = new DevExpress.XtraEditors.GroupControl();
            this.btnLoadLogoRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.logoRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogos)).BeginInit();
            this.groupLogos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltaniaAUX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoFooterAUX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReports)).BeginInit();
            this.groupReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFINAPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowSplits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLeft)).BeginInit();
            this.groupLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRight)).BeginInit();
            this.groupRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrintEntryList
            // 
            this.btnPrintEntryList.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnPrintEntryList.Appearance.Options.UseBackColor = true;
            this.btnPrintEntryList.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnPrintEntryList.AppearanceHovered.Options.UseBackColor = true;
            this.btnPrintEntryList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPrintEntryList.Location = new System.Drawing.Point(16, 54);
            this.btnPrintEntryList.Name = "btnPrintEntryList";
            this.btnPrintEntryList.Size = new System.Drawing.Size(115, 30);
            this.btnPrintEntryList.TabIndex = 69;
            this.btnPrintEntryList.Text = "Entry List";
            this.btnPrintEntryList.Click += new System.EventHandler(this.btnPrintEntryList_Click);
            // 
            // openDialog
            // 
            this.openDialog.FileName = "xtraOpenFileDialog1";
            // 
            // logoRight
            // 
            this.logoRight.BackColor = System.Drawing.Color.White;
            this.logoRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoRight.Location = new System.Drawing.Point(14, 25);
            this.logoRight.Name = "logoRight";
            this.logoRight.Size = new System.Drawing.Size(131, 134);
            this.logoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoRight.TabIndex = 72;
            this.logoRight.TabStop = false;
            // 
            // logoLeft
            // 
            this.logoLeft.BackColor = System.Drawing.Color.White;
            this.logoLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoLeft.Location = new System.Drawing.Point(5, 24);
            this.logoLeft.Name = "logoLeft";
            this.logoLeft.Size = new System.Drawing.Size(131, 134);
            this.logoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoLeft.TabIndex = 74;
            this.logoLeft.TabStop = false;
            // 
            // logoFooter
            // 
            this.logoFooter.BackColor = System.Drawing.Color.White;
            this.logoFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoFooter.Location = new System.Drawing.Point(5, 34);
            this.logoFooter.Name = "logoFooter";
            this.logoFooter.Size = new System.Drawing.Size(651, 134);
            this.logoFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoFooter.TabIndex = 76;
            this.logoFooter.TabStop = false;
            // 
            // logoTaltania
            // 
            this.logoTaltania.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("logoTaltania.ImageSource"));
            this.logoTaltania.LocationFloat = new DevExpress.Utils.PointFloat(711.6667F, 10.00001F);
            this.logoTaltania.Name = "logoTaltania";
            this.logoTaltania.SizeF = new System.Drawing.SizeF(83.33334F, 79.99998F);
            this.logoTaltania.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.logoTaltania.Visible = false;
            // 
            // groupLogos
            // 
            this.groupLogos.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLogos.AppearanceCaption.Options.UseFont = true;
            this.groupLogos.Controls.Add(this.btnLogoFooter);
            this.groupLogos.Controls.Add(this.checkFooter);
            this.groupLogos.Controls.Add(this.logoTaltaniaAUX);
            this.groupLogos.Controls.Add(this.logoFooterAUX);
            this.groupLogos.Controls.Add(this.logoFooter);
            this.groupLogos.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupLogos.Location = new System.Drawing.Point(12, 4);
            this.groupLogos.Name = "groupLogos";
            this.groupLogos.Size = new System.Drawing.Size(798, 185);
            this.groupLogos.TabIndex = 77;
            this.groupLogos.Text = "Footer image";
            this.groupLogos.Paint += new System.Windows.Forms.PaintEventHandler(this.groupLogos_Paint);
            // 
            // btnLogoFooter
            // 
            this.btnLogoFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLogoFooter.Appearance.Options.UseBackColor = true;
            this.btnLogoFooter.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnLogoFooter.AppearanceHovered.Options.UseBackColor = true;
            this.btnLogoFooter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLogoFooter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogoFooter.ImageOptions.Image")));
            this.btnLogoFooter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLogoFooter.Location = new System.Drawing.Point(662, 34);
            this.btnLogoFooter.Name = "btnLogoFooter";
            this.btnLogoFooter.Size = new System.Drawing.Size(130, 31);
            this.btnLogoFooter.TabIndex = 81;
            this.btnLogoFooter.Text = "Update picture";
            this.btnLogoFooter.Click += new System.EventHandler(this.btnLogoFooter_Click_1);
            // 
            // checkFooter
            // 
            this.checkFooter.Location = new System.Drawing.Point(659, 71);
            this.checkFooter.Name = "checkFooter";
            this.checkFooter.Properties.Caption = "Hide";
            this.checkFooter.Size = new System.Drawing.Size(136, 26);
            this.checkFooter.TabIndex = 79;
            this.checkFooter.CheckedChanged += new System.EventHandler(this.checkFooter_CheckedChanged);
            // 
            // logoTaltaniaAUX
            // 
            this.logoTaltaniaAUX.BackColor = System.Drawing.Color.White;
            this.logoTaltaniaAUX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoTaltaniaAUX.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.logoTaltaniaAUX.Location = new System.Drawing.Point(147, 59);
            this.logoTaltaniaAUX.Name = "logoTaltaniaAUX";
            this.logoTaltaniaAUX.Size = new System.Drawing.Size(131, 134);
            this.logoTaltaniaAUX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoTaltaniaAUX.TabIndex = 79;
            this.logoTaltaniaAUX.TabStop = false;
            this.logoTaltaniaAUX.Visible = false;
            // 
            // logoFooterAUX
            // 
            this.logoFooterAUX.BackColor = System.Drawing.Color.White;
            this.logoFooterAUX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoFooterAUX.Image = ((System.Drawing.Image)(resources.GetObject("logoFooterAUX.Image")));
            this.logoFooterAUX.Location = new System.Drawing.Point(5, 134);
            this.logoFooterAUX.Name = "logoFooterAUX";
            this.logoFooterAUX.Size = new System.Drawing.Size(398, 99);
            this.logoFooterAUX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoFooterAUX.TabIndex = 80;
            this.logoFooterAUX.TabStop = false;
            this.logoFooterAUX.Visible = false;
            // 
            // checkRight
            // 
            this.checkRight.Location = new System.Drawing.Point(153, 65);
            this.checkRight.Name = "checkRight";
            this.checkRight.Properties.Caption = "Hide";
            this.checkRight.Size = new System.Drawing.Size(128, 26);
            this.checkRight.TabIndex = 78;
            this.checkRight.CheckedChanged += new System.EventHandler(this.checkRight_CheckedChanged);
            // 
            // checkLeft
            // 
            this.checkLeft.Location = new System.Drawing.Point(163, 65);
            this.checkLeft.Name = "checkLeft";
            this.checkLeft.Properties.Caption = "Hide";
            this.checkLeft.Size = new System.Drawing.Size(128, 26);
            this.checkLeft.TabIndex = 77;
            this.checkLeft.CheckedChanged += new System.EventHandler(this.checkLeft_CheckedChanged);
            // 
            // groupReports
            // 
            this.groupReports.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupReports.AppearanceCaption.Options.UseFont = true;
            this.groupReports.Controls.Add(this.btnFinaSwimmers);
            this.groupReports.Controls.Add(this.btnFINAPoints);
            this.groupReports.Controls.Add(this.checkFINAPoints);
            this.groupReports.Controls.Add(this.labelSettings);
            this.groupReports.Controls.Add(this.separatorControl4);
            this.groupReports.Controls.Add(this.separatorControl3);
            this.groupReports.Controls.Add(this.separatorControl2);
            this.groupReports.Controls.Add(this.separatorControl1);
            this.groupReports.Controls.Add(this.groupStart);
            this.groupReports.Controls.Add(this.groupResults);
            this.groupReports.Controls.Add(this.groupMedals);
            this.groupReports.Controls.Add(this.groupEntries);
            this.groupReports.Controls.Add(this.btnRecords);
            this.groupReports.Controls.Add(this.btnStartList);
            this.groupReports.Controls.Add(this.btnMedalsBySwimmer);
            this.groupReports.Controls.Add(this.checkShowSplits);
            this.groupReports.Controls.Add(this.btnMedals);
            this.groupReports.Controls.Add(this.btnSchedule);
            this.groupReports.Controls.Add(this.btnPrintEntryList);
            this.groupReports.Controls.Add(this.btnResultsCategory);
            this.groupReports.Controls.Add(this.btnResults);
            this.groupReports.Controls.Add(this.btnSummaryEntries);
            this.groupReports.Controls.Add(this.btnTimingResults);
            this.groupReports.Controls.Add(this.btnResultsHeat);
            this.groupReports.Controls.Add(this.checkRelays);
            this.groupReports.Controls.Add(this.btnClubEntries);
            this.groupReports.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupReports.Location = new System.Drawing.Point(17, 368);
            this.groupReports.Name = "groupReports";
            this.groupReports.Size = new System.Drawing.Size(793, 245);
            this.groupReports.TabIndex = 78;
            this.groupReports.Text = "Reports previews";
            this.groupReports.Paint += new System.Windows.Forms.PaintEventHandler(this.groupReports_Paint);
            // 
            // btnFinaSwimmers
            // 
            this.btnFinaSwimmers.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnFinaSwimmers.Appearance.Options.UseBackColor = true;
            this.btnFinaSwimmers.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnFinaSwimmers.AppearanceHovered.Options.UseBackColor = true;
            this.btnFinaSwimmers.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnFinaSwimmers.Location = new System.Drawing.Point(481, 197);
            this.btnFinaSwimmers.Name = "btnFinaSwimmers";
            this.btnFinaSwimmers.Size = new System.Drawing.Size(115, 30);
            this.btnFinaSwimmers.TabIndex = 103;
            this.btnFinaSwimmers.Text = "FINA Points Swimmers";
            this.btnFinaSwimmers.Click += new System.EventHandler(this.btnFinaSwimmers_Click);
            // 
            // btnFINAPoints
            // 
            this.btnFINAPoints.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnFINAPoints.Appearance.Options.UseBackColor = true;
            this.btnFINAPoints.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnFINAPoints.AppearanceHovered.Options.UseBackColor = true;
            this.btnFINAPoints.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnFINAPoints.Location = new System.Drawing.Point(481, 162);
            this.btnFINAPoints.Name = "btnFINAPoints";
            this.btnFINAPoints.Size = new System.Drawing.Size(115, 30);
            this.btnFINAPoints.TabIndex = 102;
            this.btnFINAPoints.Text = "FINA Points Teams";
            this.btnFINAPoints.Click += new System.EventHandler(this.btnFINAPoints_Click);
            // 
            // checkFINAPoints
            // 
            this.checkFINAPoints.Location = new System.Drawing.Point(642, 110);
            this.checkFINAPoints.Name = "checkFINAPoints";
            this.checkFINAPoints.Properties.Caption = "View FINA Points";
            this.checkFINAPoints.Size = new System.Drawing.Size(125, 26);
            this.checkFINAPoints.TabIndex = 101;
            this.checkFINAPoints.CheckedChanged += new System.EventHandler(this.checkFINAPoints_CheckedChanged);
            // 
            // labelSettings
            // 
            this.labelSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSettings.Appearance.Options.UseFont = true;
            this.labelSettings.Location = new System.Drawing.Point(642, 30);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(91, 13);
            this.labelSettings.TabIndex = 100;
            this.labelSettings.Text = "Results settings";
            // 
            // separatorControl4
            // 
            this.separatorControl4.LineColor = System.Drawing.Color.White;
            this.separatorControl4.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl4.Location = new System.Drawing.Point(615, 29);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Size = new System.Drawing.Size(21, 207);
            this.separatorControl4.TabIndex = 99;
            // 
            // separatorControl3
            // 
            this.separatorControl3.LineColor = System.Drawing.Color.White;
            this.separatorControl3.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl3.Location = new System.Drawing.Point(454, 29);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(21, 207);
            this.separatorControl3.TabIndex = 98;
            // 
            // separatorControl2
            // 
            this.separatorControl2.LineColor = System.Drawing.Color.White;
            this.separatorControl2.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl2.Location = new System.Drawing.Point(138, 29);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(21, 207);
            this.separatorControl2.TabIndex = 97;
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineColor = System.Drawing.Color.White;
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new System.Drawing.Point(289, 29);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(21, 207);
            this.separatorControl1.TabIndex = 96;
            // 
            // groupStart
            // 
            this.groupStart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupStart.Appearance.Options.UseFont = true;
            this.groupStart.Location = new System.Drawing.Point(165, 30);
            this.groupStart.Name = "groupStart";
            this.groupStart.Size = new System.Drawing.Size(52, 13);
            this.groupStart.TabIndex = 95;
            this.groupStart.Text = "Start List";
            // 
            // groupResults
            // 
            this.groupResults.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupResults.Appearance.Options.UseFont = true;
            this.groupResults.Location = new System.Drawing.Point(319, 30);
            this.groupResults.Name = "groupResults";
            this.groupResults.Size = new System.Drawing.Size(42, 13);
            this.groupResults.TabIndex = 94;
            this.groupResults.Text = "Results";
            // 
            // groupMedals
            // 
            this.groupMedals.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMedals.Appearance.Options.UseFont = true;
            this.groupMedals.Location = new System.Drawing.Point(481, 30);
            this.groupMedals.Name = "groupMedals";
            this.groupMedals.Size = new System.Drawing.Size(38, 13);
            this.groupMedals.TabIndex = 93;
            this.groupMedals.Text = "Teams";
            // 
            // groupEntries
            // 
            this.groupEntries.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEntries.Appearance.Options.UseFont = true;
            this.groupEntries.Location = new System.Drawing.Point(16, 30);
            this.groupEntries.Name = "groupEntries";
            this.groupEntries.Size = new System.Drawing.Size(39, 13);
            this.groupEntries.TabIndex = 92;
            this.groupEntries.Text = "Entries";
            // 
            // btnRecords
            // 
            this.btnRecords.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnRecords.Appearance.Options.UseBackColor = true;
            this.btnRecords.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnRecords.AppearanceHovered.Options.UseBackColor = true;
            this.btnRecords.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnRecords.Location = new System.Drawing.Point(481, 126);
            this.btnRecords.Name = "btnRecords";
            this.btnRecords.Size = new System.Drawing.Size(115, 30);
            this.btnRecords.TabIndex = 90;
            this.btnRecords.Text = "Records";
            this.btnRecords.Click += new System.EventHandler(this.btnRecords_Click);
            // 
            // btnStartList
            // 
            this.btnStartList.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnStartList.Appearance.Options.UseBackColor = true;
            this.btnStartList.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnStartList.AppearanceHovered.Options.UseBackColor = true;
            this.btnStartList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnStartList.Location = new System.Drawing.Point(165, 54);
            this.btnStartList.Name = "btnStartList";
            this.btnStartList.Size = new System.Drawing.Size(115, 30);
            this.btnStartList.TabIndex = 82;
            this.btnStartList.Text = "StartList";
            this.btnStartList.Click += new System.EventHandler(this.btnStartList_Click);
            // 
            // btnMedalsBySwimmer
            // 
            this.btnMedalsBySwimmer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnMedalsBySwimmer.Appearance.Options.UseBackColor = true;
            this.btnMedalsBySwimmer.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnMedalsBySwimmer.AppearanceHovered.Options.UseBackColor = true;
            this.btnMedalsBySwimmer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMedalsBySwimmer.Location = new System.Drawing.Point(481, 90);
            this.btnMedalsBySwimmer.Name = "btnMedalsBySwimmer";
            this.btnMedalsBySwimmer.Size = new System.Drawing.Size(115, 30);
            this.btnMedalsBySwimmer.TabIndex = 89;
            this.btnMedalsBySwimmer.Text = "Medals by Swimmer";
            this.btnMedalsBySwimmer.Click += new System.EventHandler(this.btnMedalsBySwimmer_Click);
            // 
            // checkShowSplits
            // 
            this.checkShowSplits.Location = new System.Drawing.Point(642, 87);
            this.checkShowSplits.Name = "checkShowSplits";
            this.checkShowSplits.Properties.Caption = "Show split times";
            this.checkShowSplits.Size = new System.Drawing.Size(144, 26);
            this.checkShowSplits.TabIndex = 85;
            // 
            // btnMedals
            // 
            this.btnMedals.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnMedals.Appearance.Options.UseBackColor = true;
            this.btnMedals.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnMedals.AppearanceHovered.Options.UseBackColor = true;
            this.btnMedals.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMedals.Location = new System.Drawing.Point(481, 54);
            this.btnMedals.Name = "btnMedals";
            this.btnMedals.Size = new System.Drawing.Size(115, 30);
            this.btnMedals.TabIndex = 85;
            this.btnMedals.Text = "Medal Table";
            this.btnMedals.Click += new System.EventHandler(this.btnMedals_Click);
            // 
            // btnSchedule
            // 
            this.btnSchedule.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnSchedule.Appearance.Options.UseBackColor = true;
            this.btnSchedule.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnSchedule.AppearanceHovered.Options.UseBackColor = true;
            this.btnSchedule.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSchedule.Location = new System.Drawing.Point(165, 90);
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(115, 30);
            this.btnSchedule.TabIndex = 83;
            this.btnSchedule.Text = "Meet Schedule";
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_Click);
            // 
            // btnResultsCategory
            // 
            this.btnResultsCategory.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnResultsCategory.Appearance.Options.UseBackColor = true;
            this.btnResultsCategory.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnResultsCategory.AppearanceHovered.Options.UseBackColor = true;
            this.btnResultsCategory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnResultsCategory.Location = new System.Drawing.Point(316, 126);
            this.btnResultsCategory.Name = "btnResultsCategory";
            this.btnResultsCategory.Size = new System.Drawing.Size(115, 30);
            this.btnResultsCategory.TabIndex = 91;
            this.btnResultsCategory.Text = "Category Results";
            this.btnResultsCategory.Click += new System.EventHandler(this.btnResultsCategory_Click);
            // 
            // btnResults
            // 
            this.btnResults.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnResults.Appearance.Options.UseBackColor = true;
            this.btnResults.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnResults.AppearanceHovered.Options.UseBackColor = true;
            this.btnResults.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnResults.Location = new System.Drawing.Point(316, 54);
            this.btnResults.Name = "btnResults";
            this.btnResults.Size = new System.Drawing.Size(115, 30);
            this.btnResults.TabIndex = 84;
            this.btnResults.Text = "All Results";
            this.btnResults.Click += new System.EventHandler(this.btnResults_Click);
            // 
            // btnSummaryEntries
            // 
            this.btnSummaryEntries.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnSummaryEntries.Appearance.Options.UseBackColor = true;
            this.btnSummaryEntries.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnSummaryEntries.AppearanceHovered.Options.UseBackColor = true;
            this.btnSummaryEntries.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSummaryEntries.Location = new System.Drawing.Point(16, 90);
            this.btnSummaryEntries.Name = "btnSummaryEntries";
            this.btnSummaryEntries.Size = new System.Drawing.Size(115, 30);
            this.btnSummaryEntries.TabIndex = 86;
            this.btnSummaryEntries.Text = "Entries Summary";
            this.btnSummaryEntries.Click += new System.EventHandler(this.btnSummaryEntries_Click);
            // 
            // btnTimingResults
            // 
            this.btnTimingResults.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTimingResults.Appearance.Options.UseBackColor = true;
            this.btnTimingResults.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnTimingResults.AppearanceHovered.Options.UseBackColor = true;
            this.btnTimingResults.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTimingResults.Location = new System.Drawing.Point(316, 162);
            this.btnTimingResults.Name = "btnTimingResults";
            this.btnTimingResults.Size = new System.Drawing.Size(115, 30);
            this.btnTimingResults.TabIndex = 90;
            this.btnTimingResults.Text = "Timing Sys Results";
            this.btnTimingResults.Click += new System.EventHandler(this.btnTimingResults_Click);
            // 
            // btnResultsHeat
            // 
            this.btnResultsHeat.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnResultsHeat.Appearance.Options.UseBackColor = true;
            this.btnResultsHeat.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnResultsHeat.AppearanceHovered.Options.UseBackColor = true;
            this.btnResultsHeat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnResultsHeat.Location = new System.Drawing.Point(316, 90);
            this.btnResultsHeat.Name = "btnResultsHeat";
            this.btnResultsHeat.Size = new System.Drawing.Size(115, 30);
            this.btnResultsHeat.TabIndex = 88;
            this.btnResultsHeat.Text = "Results by heat";
            this.btnResultsHeat.Click += new System.EventHandler(this.btnResultsHeat_Click);
            // 
            // checkRelays
            // 
            this.checkRelays.Location = new System.Drawing.Point(642, 62);
            this.checkRelays.Name = "checkRelays";
            this.checkRelays.Properties.Caption = "Show relay members";
            this.checkRelays.Size = new System.Drawing.Size(159, 26);
            this.checkRelays.TabIndex = 81;
            // 
            // btnClubEntries
            // 
            this.btnClubEntries.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnClubEntries.Appearance.Options.UseBackColor = true;
            this.btnClubEntries.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.btnClubEntries.AppearanceHovered.Options.UseBackColor = true;
            this.btnClubEntries.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClubEntries.Location = new System.Drawing.Point(16, 128);
            this.btnClubEntries.Name = "btnClubEntries";
            this.btnClubEntries.Size = new System.Drawing.Size(115, 30);
            this.btnClubEntries.TabIndex = 87;
            this.btnClubEntries.Text = "Entries by Club";
            this.btnClubEntries.Click += new System.EventHandler(this.btnClubEntries_Click);
            // 
            // groupLeft
            // 
            this.groupLeft.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLeft.AppearanceCaption.Options.UseFont = true;
            this.groupLeft.Controls.Add(this.btnLoadLogoLeft);
            this.groupLeft.Controls.Add(this.logoLeft);
            this.groupLeft.Controls.Add(this.checkLeft);
            this.groupLeft.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupLeft.Location = new System.Drawing.Point(12, 201);
            this.groupLeft.Name = "groupLeft";
            this.groupLeft.Size = new System.Drawing.Size(399, 162);
            this.groupLeft.TabIndex = 79;
            this.groupLeft.Text = "Left header image";
            this.groupLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.groupLeft_Paint);
            // 
            // btnLoadLogoLeft
            // 
            this.btnLoadLogoLeft.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLoadLogoLeft.Appearance.Options.UseBackColor = true;
            this.btnLoadLogoLeft.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnLoadLogoLeft.AppearanceHovered.Options.UseBackColor = true;
            this.btnLoadLogoLeft.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLoadLogoLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadLogoLeft.ImageOptions.Image")));
            this.btnLoadLogoLeft.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLoadLogoLeft.Location = new System.Drawing.Point(163, 28);
            this.btnLoadLogoLeft.Name = "btnLoadLogoLeft";
            this.btnLoadLogoLeft.Size = new System.Drawing.Size(130, 31);
            this.btnLoadLogoLeft.TabIndex = 78;
            this.btnLoadLogoLeft.Text = "Update picture";
            this.btnLoadLogoLeft.Click += new System.EventHandler(this.btnLoadLogoLeft_Click_1);
            // 
            // groupRight
            // 
            this.groupRight.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRight.AppearanceCaption.Options.UseFont = true;
            this.groupRight.Controls.Add(this.btnLoadLogoRight);
            this.groupRight.Controls.Add(this.logoRight);
            this.groupRight.Controls.Add(this.checkRight);
            this.groupRight.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupRight.Location = new System.Drawing.Point(417, 201);
            this.groupRight.Name = "groupRight";
            this.groupRight.Size = new System.Drawing.Size(399, 162);
            this.groupRight.TabIndex = 81;
            this.groupRight.Text = "Right header image";
            this.groupRight.Paint += new System.Windows.Forms.PaintEventHandler(this.groupRight_Paint);
            // 
            // btnLoadLogoRight
            // 
            this.btnLoadLogoRight.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLoadLogoRight.Appearance.Options.UseBackColor = true;
            this.btnLoadLogoRight.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnLoadLogoRight.AppearanceHovered.Options.UseBackColor = true;
            this.btnLoadLogoRight.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLoadLogoRight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadLogoRight.ImageOptions.Image")));
            this.btnLoadLogoRight.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLoadLogoRight.Location = new System.Drawing.Point(151, 28);
            this.btnLoadLogoRight.Name = "btnLoadLogoRight";
            this.btnLoadLogoRight.Size = new System.Drawing.Size(130, 31);
            this.btnLoadLogoRight.TabIndex = 79;
            this.btnLoadLogoRight.Text = "Update picture";
            this.btnLoadLogoRight.Click += new System.EventHandler(this.btnLoadLogoRight_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnCancel.AppearanceHovered.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(729, 617);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 82;
            this.btnCancel.Text = "Exit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReportsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 648);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupRight);
            this.Controls.Add(this.groupLeft);
            this.Controls.Add(this.groupReports);
            this.Controls.Add(this.groupLogos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmReportsManager.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmReportsManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReportsManager";
            this.Load += new System.EventHandler(this.frmReportsManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogos)).EndInit();
            this.groupLogos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltaniaAUX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoFooterAUX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReports)).EndInit();
            this.groupReports.ResumeLayout(false);
            this.groupReports.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFINAPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowSplits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRelays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLeft)).EndInit();
            this.groupLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupRight)).EndInit();
            this.groupRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnPrintEntryList;
        private DevExpress.XtraEditors.XtraOpenFileDialog openDialog;
        private System.Windows.Forms.PictureBox logoRight;
        private System.Windows.Forms.PictureBox logoLeft;
        private System.Windows.Forms.PictureBox logoFooter;
        private DevExpress.XtraReports.UI.XRPictureBox logoTaltania;
        private DevExpress.XtraEditors.GroupControl groupLogos;
        private DevExpress.XtraEditors.GroupControl groupReports;
        private System.Windows.Forms.PictureBox logoTaltaniaAUX;
        private System.Windows.Forms.PictureBox logoFooterAUX;
        private DevExpress.XtraEditors.CheckEdit checkFooter;
        private DevExpress.XtraEditors.CheckEdit checkRight;
        private DevExpress.XtraEditors.CheckEdit checkLeft;
        private DevExpress.XtraEditors.CheckEdit checkRelays;
        private DevExpress.XtraEditors.SimpleButton btnStartList;
        private DevExpress.XtraEditors.SimpleButton btnClubEntries;
        private DevExpress.XtraEditors.SimpleButton btnSummaryEntries;
        private DevExpress.XtraEditors.SimpleButton btnMedals;
        private DevExpress.XtraEditors.SimpleButton btnResults;
        private DevExpress.XtraEditors.SimpleButton btnSchedule;
        private DevExpress.XtraEditors.SimpleButton btnResultsHeat;
        private DevExpress.XtraEditors.SimpleButton btnMedalsBySwimmer;
        private DevExpress.XtraEditors.SimpleButton btnTimingResults;
        private DevExpress.XtraEditors.GroupControl groupLeft;
        private DevExpress.XtraEditors.SimpleButton btnResultsCategory;
        private DevExpress.XtraEditors.CheckEdit checkShowSplits;
        private DevExpress.XtraEditors.SimpleButton btnRecords;
        private DevExpress.XtraEditors.GroupControl groupRight;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl groupEntries;
        private DevExpress.XtraEditors.LabelControl groupStart;
        private DevExpress.XtraEditors.LabelControl groupResults;
        private DevExpress.XtraEditors.LabelControl groupMedals;
        private DevExpress.XtraEditors.LabelControl labelSettings;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton btnLogoFooter;
        private DevExpress.XtraEditors.SimpleButton btnLoadLogoLeft;
        private DevExpress.XtraEditors.SimpleButton btnLoadLogoRight;
        private DevExpress.XtraEditors.CheckEdit checkFINAPoints;
        private DevExpress.XtraEditors.SimpleButton btnFINAPoints;
        private DevExpress.XtraEditors.SimpleButton btnFinaSwimmers;
    }
}
