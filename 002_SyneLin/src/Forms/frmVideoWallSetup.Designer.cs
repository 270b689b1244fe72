namespace SyneLin.Forms
{
    partial class frmVideoWallSetup
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoWallSetup));
            this.labelBackColor = new DevExpress.XtraEditors.LabelControl();
            this.labelChronoColor = new DevExpress.XtraEditors.LabelControl();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.meetFont = new DevExpress.XtraEditors.FontEdit();
            this.chronoFont = new DevExpress.XtraEditors.FontEdit();
            this.btnMain = new DevExpress.XtraEditors.SimpleButton();
            this.labelTitleSize = new DevExpress.XtraEditors.LabelControl();
            this.meetNameSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelChronoSize = new DevExpress.XtraEditors.LabelControl();
            this.chronoSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.meetNameColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.chronoColor = new DevExpress.XtraEditors.ColorEdit();
            this.mainBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.groupHeatResults = new DevExpress.XtraEditors.GroupControl();
            this.btnSaveWidth = new DevExpress.XtraEditors.SimpleButton();
            this.checkTimesizeMode = new DevExpress.XtraEditors.CheckEdit();
            this.swimtimesize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splittimesize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labeltotaltimesize = new DevExpress.XtraEditors.LabelControl();
            this.labelSplitTime = new DevExpress.XtraEditors.LabelControl();
            this.checkHeader = new DevExpress.XtraEditors.CheckEdit();
            this.textChars = new DevExpress.XtraEditors.TextEdit();
            this.labelChar = new DevExpress.XtraEditors.LabelControl();
            this.checkShowNames = new DevExpress.XtraEditors.CheckEdit();
            this.gridrowsFont = new DevExpress.XtraEditors.FontEdit();
            this.currentHeatFont = new DevExpress.XtraEditors.FontEdit();
            this.btnHeat = new DevExpress.XtraEditors.SimpleButton();
            this.labelSwimmersFont = new DevExpress.XtraEditors.LabelControl();
            this.gridRowsSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelHeatSize = new DevExpress.XtraEditors.LabelControl();
            this.currentHeatSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridRowsColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelRowsColor = new DevExpress.XtraEditors.LabelControl();
            this.currentHeatColor = new DevExpress.XtraEditors.ColorEdit();
            this.gridBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelCurrentHeat = new DevExpress.XtraEditors.LabelControl();
            this.labelGridBackColor = new DevExpress.XtraEditors.LabelControl();
            this.groupPresentation = new DevExpress.XtraEditors.GroupControl();
            this.relayClubFont = new DevExpress.XtraEditors.FontEdit();
            this.relayMembersFont = new DevExpress.XtraEditors.FontEdit();
            this.relayNameFont = new DevExpress.XtraEditors.FontEdit();
            this.teamNameFont = new DevExpress.XtraEditors.FontEdit();
            this.swimmerFont = new DevExpress.XtraEditors.FontEdit();
            this.laneFont = new DevExpress.XtraEditors.FontEdit();
            this.btnPresentation = new DevExpress.XtraEditors.SimpleButton();
            this.labelclubnamesize = new DevExpress.XtraEditors.LabelControl();
            this.presclubnameSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelrelaymemberszie = new DevExpress.XtraEditors.LabelControl();
            this.presMemberSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelrelaysize = new DevExpress.XtraEditors.LabelControl();
            this.presRelaySize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelteamsize = new DevExpress.XtraEditors.LabelControl();
            this.presTeamSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.presentationRelayClubColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelClub = new DevExpress.XtraEditors.LabelControl();
            this.presentationRelayMembersColor = new DevExpress.XtraEditors.ColorEdit();
            this.presentationRelayNameColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelMembers = new DevExpress.XtraEditors.LabelControl();
            this.labelRelayName = new DevExpress.XtraEditors.LabelControl();
            this.labelswimmerssize = new DevExpress.XtraEditors.LabelControl();
            this.presSwimmersSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLanesize = new DevExpress.XtraEditors.LabelControl();
            this.presLaneSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.presentationTeamColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelTeam = new DevExpress.XtraEditors.LabelControl();
            this.presentationSwimmerColor = new DevExpress.XtraEditors.ColorEdit();
            this.presentationLaneColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelSwimmer = new DevExpress.XtraEditors.LabelControl();
            this.labelLane = new DevExpress.XtraEditors.LabelControl();
            this.groupTime = new DevExpress.XtraEditors.GroupControl();
            this.timeMessageFont = new DevExpress.XtraEditors.FontEdit();
            this.timeFont = new DevExpress.XtraEditors.FontEdit();
            this.btnTime = new DevExpress.XtraEditors.SimpleButton();
            this.labeltimemessagefont = new DevExpress.XtraEditors.LabelControl();
            this.timeMessageSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labeltimefont = new DevExpress.XtraEditors.LabelControl();
            this.timeSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timeMessageColor = new DevExpress.XtraEditors.ColorEdit();
            this.currenttimeColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelmessagecolor = new DevExpress.XtraEditors.LabelControl();
            this.labelcurrenttime = new DevExpress.XtraEditors.LabelControl();
            this.groupCountdown = new DevExpress.XtraEditors.GroupControl();
            this.countdownMessage2Font = new DevExpress.XtraEditors.FontEdit();
            this.countdownMessage1Font = new DevExpress.XtraEditors.FontEdit();
            this.countDownFont = new DevExpress.XtraEditors.FontEdit();
            this.labelmessage2size = new DevExpress.XtraEditors.LabelControl();
            this.countdownMessage2Size = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelmessage1size = new DevExpress.XtraEditors.LabelControl();
            this.countdownmessage2color = new DevExpress.XtraEditors.ColorEdit();
            this.btnCountDown = new DevExpress.XtraEditors.SimpleButton();
            this.labelcountfont = new DevExpress.XtraEditors.LabelControl();
            this.countdownmessage1Size = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelmessage2 = new DevExpress.XtraEditors.LabelControl();
            this.countdownSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.countdownmessage1color = new DevExpress.XtraEditors.ColorEdit();
            this.countdownColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelmessage1 = new DevExpress.XtraEditors.LabelControl();
            this.labelcountdown = new DevExpress.XtraEditors.LabelControl();
            this.groupMessage = new DevExpress.XtraEditors.GroupControl();
            this.messageFont = new DevExpress.XtraEditors.FontEdit();
            this.btnMessage = new DevExpress.XtraEditors.SimpleButton();
            this.labelMainMessageFont = new DevExpress.XtraEditors.LabelControl();
            this.messageSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.messageColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelMainMessageColor = new DevExpress.XtraEditors.LabelControl();
            this.logoTaltaniaAUX = new System.Windows.Forms.PictureBox();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.groupLogo = new DevExpress.XtraEditors.GroupControl();
            this.btnLogo = new DevExpress.XtraEditors.SimpleButton();
            this.logoMeet = new System.Windows.Forms.PictureBox();
            this.checkLogo = new DevExpress.XtraEditors.CheckEdit();
            this.openDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.groupRecords = new DevExpress.XtraEditors.GroupControl();
            this.comboCountry2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCountry1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboRecType2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboRecType1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkSummaryRecords = new DevExpress.XtraEditors.CheckEdit();
            this.radioRecordSummary = new DevExpress.XtraEditors.RadioGroup();
            this.checkShowSwimmersRecords = new DevExpress.XtraEditors.CheckEdit();
            this.btnApplyRecords = new DevExpress.XtraEditors.SimpleButton();
            this.labelSecondRecord = new DevExpress.XtraEditors.LabelControl();
            this.labelFirstRecord = new DevExpress.XtraEditors.LabelControl();
            this.groupMainVW = new DevExpress.XtraEditors.GroupControl();
            this.tabSetup = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelMain = new DevExpress.XtraEditors.GroupControl();
            this.tabHeats = new DevExpress.XtraTab.XtraTabPage();
            this.labelHeatResults = new DevExpress.XtraEditors.GroupControl();
            this.labelRecords = new DevExpress.XtraEditors.GroupControl();
            this.tabCustom = new DevExpress.XtraTab.XtraTabPage();
            this.labelTime = new DevExpress.XtraEditors.GroupControl();
            this.labelGroupCountdown = new DevExpress.XtraEditors.GroupControl();
            this.labelMessage = new DevExpress.XtraEditors.GroupControl();
            this.tabPresentation = new DevExpress.XtraTab.XtraTabPage();
            this.labelPresentation = new DevExpress.XtraEditors.GroupControl();
            this.btnImportSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportSettings = new DevExpress.XtraEditors.SimpleButton();
            this.exportDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.importDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meetFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chronoFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetNameSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chronoSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetNameColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chronoColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeatResults)).BeginInit();
            this.groupHeatResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTimesizeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swimtimesize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splittimesize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridrowsFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentHeatFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentHeatSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentHeatColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPresentation)).BeginInit();
            this.groupPresentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relayClubFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayMembersFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayNameFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamNameFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swimmerFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laneFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presclubnameSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presMemberSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presRelaySize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presTeamSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationRelayClubColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationRelayMembersColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationRelayNameColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presSwimmersSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presLaneSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationTeamColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationSwimmerColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationLaneColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTime)).BeginInit();
            this.groupTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeMessageFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMessageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMessageColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenttimeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCountdown)).BeginInit();
            this.groupCountdown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countdownMessage2Font.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownMessage1Font.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countDownFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownMessage2Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownmessage2color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownmessage1Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownmessage1color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMessage)).BeginInit();
            this.groupMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messageFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltaniaAUX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogo)).BeginInit();
            this.groupLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoMeet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRecords)).BeginInit();
            this.groupRecords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCountry2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCountry1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRecType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRecType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSummaryRecords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioRecordSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowSwimmersRecords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMainVW)).BeginInit();
            this.groupMainVW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).BeginInit();
            this.tabSetup.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelMain)).BeginInit();
            this.tabHeats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelHeatResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecords)).BeginInit();
            this.tabCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCountdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMessage)).BeginInit();
            this.tabPresentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelPresentation)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBackColor
            // 
            this.labelBackColor.Location = new System.Drawing.Point(21, 11);
            this.labelBackColor.Name = "labelBackColor";
            this.labelBackColor.Size = new System.Drawing.Size(45, 13);
            this.labelBackColor.TabIndex = 0;
            this.labelBackColor.Text = "Backcolor";
            // 
            // labelChronoColor
            // 
            this.labelChronoColor.Location = new System.Drawing.Point(21, 39);
            this.labelChronoColor.Name = "labelChronoColor";
            this.labelChronoColor.Size = new System.Drawing.Size(61, 13);
            this.labelChronoColor.TabIndex = 1;
            this.labelChronoColor.Text = "Chrono color";
            // 
            // btnAccept
            // 
            this.btnAccept.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnAccept.Appearance.Options.UseBackColor = true;
            this.btnAccept.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAccept.Location = new System.Drawing.Point(329, 555);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(81, 27);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Tag = "";
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExit.Location = new System.Drawing.Point(242, 555);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(81, 27);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupMain
            // 
            this.groupMain.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupMain.Appearance.Options.UseBackColor = true;
            this.groupMain.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMain.AppearanceCaption.Options.UseFont = true;
            this.groupMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupMain.Controls.Add(this.meetFont);
            this.groupMain.Controls.Add(this.chronoFont);
            this.groupMain.Controls.Add(this.btnMain);
            this.groupMain.Controls.Add(this.labelTitleSize);
            this.groupMain.Controls.Add(this.meetNameSize);
            this.groupMain.Controls.Add(this.labelChronoSize);
            this.groupMain.Controls.Add(this.chronoSize);
            this.groupMain.Controls.Add(this.meetNameColor);
            this.groupMain.Controls.Add(this.labelTitle);
            this.groupMain.Controls.Add(this.chronoColor);
            this.groupMain.Controls.Add(this.mainBackColor);
            this.groupMain.Controls.Add(this.labelChronoColor);
            this.groupMain.Controls.Add(this.labelBackColor);
            this.groupMain.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupMain.Location = new System.Drawing.Point(3, 342);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(395, 146);
            this.groupMain.TabIndex = 65;
            this.groupMain.Text = "Main Settings";
            // 
            // meetFont
            // 
            this.meetFont.Location = new System.Drawing.Point(157, 120);
            this.meetFont.Name = "meetFont";
            this.meetFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.meetFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.meetFont.Properties.Appearance.Options.UseBackColor = true;
            this.meetFont.Properties.Appearance.Options.UseForeColor = true;
            this.meetFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.meetFont.Size = new System.Drawing.Size(97, 20);
            this.meetFont.TabIndex = 88;
            // 
            // chronoFont
            // 
            this.chronoFont.Location = new System.Drawing.Point(157, 92);
            this.chronoFont.Name = "chronoFont";
            this.chronoFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.chronoFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chronoFont.Properties.Appearance.Options.UseBackColor = true;
            this.chronoFont.Properties.Appearance.Options.UseForeColor = true;
            this.chronoFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.chronoFont.Size = new System.Drawing.Size(97, 20);
            this.chronoFont.TabIndex = 87;
            // 
            // btnMain
            // 
            this.btnMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnMain.Appearance.Options.UseBackColor = true;
            this.btnMain.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMain.Location = new System.Drawing.Point(329, 110);
            this.btnMain.Name = "btnMain";
            this.btnMain.Size = new System.Drawing.Size(55, 28);
            this.btnMain.TabIndex = 68;
            this.btnMain.Tag = "";
            this.btnMain.Text = "Apply";
            this.btnMain.Click += new System.EventHandler(this.btnMain_Click);
            // 
            // labelTitleSize
            // 
            this.labelTitleSize.Location = new System.Drawing.Point(21, 123);
            this.labelTitleSize.Name = "labelTitleSize";
            this.labelTitleSize.Size = new System.Drawing.Size(68, 13);
            this.labelTitleSize.TabIndex = 70;
            this.labelTitleSize.Text = "Meet font size";
            // 
            // meetNameSize
            // 
            this.meetNameSize.Location = new System.Drawing.Point(261, 120);
            this.meetNameSize.Name = "meetNameSize";
            this.meetNameSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.meetNameSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.meetNameSize.Properties.Appearance.Options.UseBackColor = true;
            this.meetNameSize.Properties.Appearance.Options.UseForeColor = true;
            this.meetNameSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.meetNameSize.Size = new System.Drawing.Size(52, 20);
            this.meetNameSize.TabIndex = 69;
            // 
            // labelChronoSize
            // 
            this.labelChronoSize.Location = new System.Drawing.Point(21, 95);
            this.labelChronoSize.Name = "labelChronoSize";
            this.labelChronoSize.Size = new System.Drawing.Size(79, 13);
            this.labelChronoSize.TabIndex = 68;
            this.labelChronoSize.Text = "Chrono font size";
            // 
            // chronoSize
            // 
            this.chronoSize.Location = new System.Drawing.Point(261, 92);
            this.chronoSize.Name = "chronoSize";
            this.chronoSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.chronoSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chronoSize.Properties.Appearance.Options.UseBackColor = true;
            this.chronoSize.Properties.Appearance.Options.UseForeColor = true;
            this.chronoSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.chronoSize.Size = new System.Drawing.Size(52, 20);
            this.chronoSize.TabIndex = 67;
            // 
            // meetNameColor
            // 
            this.meetNameColor.EditValue = System.Drawing.Color.Empty;
            this.meetNameColor.Location = new System.Drawing.Point(157, 64);
            this.meetNameColor.Name = "meetNameColor";
            this.meetNameColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.meetNameColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.meetNameColor.Properties.Appearance.Options.UseBackColor = true;
            this.meetNameColor.Properties.Appearance.Options.UseForeColor = true;
            this.meetNameColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.meetNameColor.Size = new System.Drawing.Size(156, 20);
            this.meetNameColor.TabIndex = 5;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(21, 67);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(45, 13);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "Meet title";
            // 
            // chronoColor
            // 
            this.chronoColor.EditValue = System.Drawing.Color.Empty;
            this.chronoColor.Location = new System.Drawing.Point(157, 36);
            this.chronoColor.Name = "chronoColor";
            this.chronoColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.chronoColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chronoColor.Properties.Appearance.Options.UseBackColor = true;
            this.chronoColor.Properties.Appearance.Options.UseForeColor = true;
            this.chronoColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.chronoColor.Size = new System.Drawing.Size(156, 20);
            this.chronoColor.TabIndex = 3;
            // 
            // mainBackColor
            // 
            this.mainBackColor.EditValue = System.Drawing.Color.Empty;
            this.mainBackColor.Location = new System.Drawing.Point(157, 8);
            this.mainBackColor.Name = "mainBackColor";
            this.mainBackColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mainBackColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mainBackColor.Properties.Appearance.Options.UseBackColor = true;
            this.mainBackColor.Properties.Appearance.Options.UseForeColor = true;
            this.mainBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mainBackColor.Size = new System.Drawing.Size(156, 20);
            this.mainBackColor.TabIndex = 2;
            // 
            // groupHeatResults
            // 
            this.groupHeatResults.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupHeatResults.Appearance.Options.UseBackColor = true;
            this.groupHeatResults.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupHeatResults.AppearanceCaption.Options.UseFont = true;
            this.groupHeatResults.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupHeatResults.Controls.Add(this.btnSaveWidth);
            this.groupHeatResults.Controls.Add(this.checkTimesizeMode);
            this.groupHeatResults.Controls.Add(this.swimtimesize);
            this.groupHeatResults.Controls.Add(this.splittimesize);
            this.groupHeatResults.Controls.Add(this.labeltotaltimesize);
            this.groupHeatResults.Controls.Add(this.labelSplitTime);
            this.groupHeatResults.Controls.Add(this.checkHeader);
            this.groupHeatResults.Controls.Add(this.textChars);
            this.groupHeatResults.Controls.Add(this.labelChar);
            this.groupHeatResults.Controls.Add(this.checkShowNames);
            this.groupHeatResults.Controls.Add(this.gridrowsFont);
            this.groupHeatResults.Controls.Add(this.currentHeatFont);
            this.groupHeatResults.Controls.Add(this.btnHeat);
            this.groupHeatResults.Controls.Add(this.labelSwimmersFont);
            this.groupHeatResults.Controls.Add(this.gridRowsSize);
            this.groupHeatResults.Controls.Add(this.labelHeatSize);
            this.groupHeatResults.Controls.Add(this.currentHeatSize);
            this.groupHeatResults.Controls.Add(this.gridRowsColor);
            this.groupHeatResults.Controls.Add(this.labelRowsColor);
            this.groupHeatResults.Controls.Add(this.currentHeatColor);
            this.groupHeatResults.Controls.Add(this.gridBackColor);
            this.groupHeatResults.Controls.Add(this.labelCurrentHeat);
            this.groupHeatResults.Controls.Add(this.labelGridBackColor);
            this.groupHeatResults.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupHeatResults.Location = new System.Drawing.Point(2, 27);
            this.groupHeatResults.Name = "groupHeatResults";
            this.groupHeatResults.Size = new System.Drawing.Size(395, 209);
            this.groupHeatResults.TabIndex = 66;
            this.groupHeatResults.Text = "Heat and Results Grid";
            // 
            // btnSaveWidth
            // 
            this.btnSaveWidth.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnSaveWidth.Appearance.Options.UseBackColor = true;
            this.btnSaveWidth.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveWidth.Location = new System.Drawing.Point(229, 177);
            this.btnSaveWidth.Name = "btnSaveWidth";
            this.btnSaveWidth.Size = new System.Drawing.Size(95, 28);
            this.btnSaveWidth.TabIndex = 98;
            this.btnSaveWidth.Tag = "";
            this.btnSaveWidth.Text = "Save col width";
            this.btnSaveWidth.Click += new System.EventHandler(this.btnSaveWidth_Click);
            // 
            // checkTimesizeMode
            // 
            this.checkTimesizeMode.Location = new System.Drawing.Point(316, 204);
            this.checkTimesizeMode.Name = "checkTimesizeMode";
            this.checkTimesizeMode.Properties.Caption = "TIMESIZE mode";
            this.checkTimesizeMode.Size = new System.Drawing.Size(117, 26);
            this.checkTimesizeMode.TabIndex = 97;
            this.checkTimesizeMode.Visible = false;
            this.checkTimesizeMode.CheckedChanged += new System.EventHandler(this.checkTimesizeMode_CheckedChanged);
            // 
            // swimtimesize
            // 
            this.swimtimesize.EditValue = "";
            this.swimtimesize.Location = new System.Drawing.Point(255, 207);
            this.swimtimesize.Name = "swimtimesize";
            this.swimtimesize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.swimtimesize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.swimtimesize.Properties.Appearance.Options.UseBackColor = true;
            this.swimtimesize.Properties.Appearance.Options.UseForeColor = true;
            this.swimtimesize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.swimtimesize.Size = new System.Drawing.Size(52, 20);
            this.swimtimesize.TabIndex = 96;
            this.swimtimesize.Visible = false;
            // 
            // splittimesize
            // 
            this.splittimesize.EditValue = "";
            this.splittimesize.Location = new System.Drawing.Point(110, 207);
            this.splittimesize.Name = "splittimesize";
            this.splittimesize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.splittimesize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.splittimesize.Properties.Appearance.Options.UseBackColor = true;
            this.splittimesize.Properties.Appearance.Options.UseForeColor = true;
            this.splittimesize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.splittimesize.Size = new System.Drawing.Size(52, 20);
            this.splittimesize.TabIndex = 95;
            this.splittimesize.Visible = false;
            // 
            // labeltotaltimesize
            // 
            this.labeltotaltimesize.Location = new System.Drawing.Point(168, 209);
            this.labeltotaltimesize.Name = "labeltotaltimesize";
            this.labeltotaltimesize.Size = new System.Drawing.Size(68, 13);
            this.labeltotaltimesize.TabIndex = 94;
            this.labeltotaltimesize.Text = "Total time size";
            this.labeltotaltimesize.Visible = false;
            // 
            // labelSplitTime
            // 
            this.labelSplitTime.Location = new System.Drawing.Point(16, 209);
            this.labelSplitTime.Name = "labelSplitTime";
            this.labelSplitTime.Size = new System.Drawing.Size(64, 13);
            this.labelSplitTime.TabIndex = 93;
            this.labelSplitTime.Text = "Split time size";
            this.labelSplitTime.Visible = false;
            // 
            // checkHeader
            // 
            this.checkHeader.Location = new System.Drawing.Point(4, 180);
            this.checkHeader.Name = "checkHeader";
            this.checkHeader.Properties.Caption = "Show column header";
            this.checkHeader.Size = new System.Drawing.Size(178, 26);
            this.checkHeader.TabIndex = 92;
            // 
            // textChars
            // 
            this.textChars.Location = new System.Drawing.Point(344, 151);
            this.textChars.Name = "textChars";
            this.textChars.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textChars.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textChars.Properties.Appearance.Options.UseBackColor = true;
            this.textChars.Properties.Appearance.Options.UseForeColor = true;
            this.textChars.Size = new System.Drawing.Size(41, 20);
            this.textChars.TabIndex = 91;
            this.textChars.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textChars_KeyPress);
            // 
            // labelChar
            // 
            this.labelChar.Location = new System.Drawing.Point(161, 154);
            this.labelChar.Name = "labelChar";
            this.labelChar.Size = new System.Drawing.Size(173, 13);
            this.labelChar.TabIndex = 90;
            this.labelChar.Text = "Number of chars in swimmers names";
            // 
            // checkShowNames
            // 
            this.checkShowNames.Location = new System.Drawing.Point(4, 148);
            this.checkShowNames.Name = "checkShowNames";
            this.checkShowNames.Properties.Caption = "Show swimmers names";
            this.checkShowNames.Size = new System.Drawing.Size(151, 26);
            this.checkShowNames.TabIndex = 89;
            // 
            // gridrowsFont
            // 
            this.gridrowsFont.Location = new System.Drawing.Point(229, 121);
            this.gridrowsFont.Name = "gridrowsFont";
            this.gridrowsFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gridrowsFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gridrowsFont.Properties.Appearance.Options.UseBackColor = true;
            this.gridrowsFont.Properties.Appearance.Options.UseForeColor = true;
            this.gridrowsFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gridrowsFont.Size = new System.Drawing.Size(97, 20);
            this.gridrowsFont.TabIndex = 88;
            // 
            // currentHeatFont
            // 
            this.currentHeatFont.Location = new System.Drawing.Point(229, 93);
            this.currentHeatFont.Name = "currentHeatFont";
            this.currentHeatFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentHeatFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentHeatFont.Properties.Appearance.Options.UseBackColor = true;
            this.currentHeatFont.Properties.Appearance.Options.UseForeColor = true;
            this.currentHeatFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.currentHeatFont.Size = new System.Drawing.Size(97, 20);
            this.currentHeatFont.TabIndex = 87;
            // 
            // btnHeat
            // 
            this.btnHeat.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnHeat.Appearance.Options.UseBackColor = true;
            this.btnHeat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnHeat.Location = new System.Drawing.Point(330, 178);
            this.btnHeat.Name = "btnHeat";
            this.btnHeat.Size = new System.Drawing.Size(55, 28);
            this.btnHeat.TabIndex = 71;
            this.btnHeat.Tag = "";
            this.btnHeat.Text = "Apply";
            this.btnHeat.Click += new System.EventHandler(this.btnHeat_Click);
            // 
            // labelSwimmersFont
            // 
            this.labelSwimmersFont.Location = new System.Drawing.Point(11, 123);
            this.labelSwimmersFont.Name = "labelSwimmersFont";
            this.labelSwimmersFont.Size = new System.Drawing.Size(171, 13);
            this.labelSwimmersFont.TabIndex = 70;
            this.labelSwimmersFont.Text = "Swimmers, splits and times font size";
            // 
            // gridRowsSize
            // 
            this.gridRowsSize.Location = new System.Drawing.Point(332, 121);
            this.gridRowsSize.Name = "gridRowsSize";
            this.gridRowsSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gridRowsSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gridRowsSize.Properties.Appearance.Options.UseBackColor = true;
            this.gridRowsSize.Properties.Appearance.Options.UseForeColor = true;
            this.gridRowsSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gridRowsSize.Size = new System.Drawing.Size(52, 20);
            this.gridRowsSize.TabIndex = 69;
            // 
            // labelHeatSize
            // 
            this.labelHeatSize.Location = new System.Drawing.Point(11, 95);
            this.labelHeatSize.Name = "labelHeatSize";
            this.labelHeatSize.Size = new System.Drawing.Size(98, 13);
            this.labelHeatSize.TabIndex = 68;
            this.labelHeatSize.Text = "Heat event font size";
            // 
            // currentHeatSize
            // 
            this.currentHeatSize.EditValue = "";
            this.currentHeatSize.Location = new System.Drawing.Point(332, 93);
            this.currentHeatSize.Name = "currentHeatSize";
            this.currentHeatSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentHeatSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentHeatSize.Properties.Appearance.Options.UseBackColor = true;
            this.currentHeatSize.Properties.Appearance.Options.UseForeColor = true;
            this.currentHeatSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.currentHeatSize.Size = new System.Drawing.Size(52, 20);
            this.currentHeatSize.TabIndex = 67;
            // 
            // gridRowsColor
            // 
            this.gridRowsColor.EditValue = System.Drawing.Color.Empty;
            this.gridRowsColor.Location = new System.Drawing.Point(229, 65);
            this.gridRowsColor.Name = "gridRowsColor";
            this.gridRowsColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gridRowsColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gridRowsColor.Properties.Appearance.Options.UseBackColor = true;
            this.gridRowsColor.Properties.Appearance.Options.UseForeColor = true;
            this.gridRowsColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gridRowsColor.Size = new System.Drawing.Size(156, 20);
            this.gridRowsColor.TabIndex = 5;
            // 
            // labelRowsColor
            // 
            this.labelRowsColor.Location = new System.Drawing.Point(11, 67);
            this.labelRowsColor.Name = "labelRowsColor";
            this.labelRowsColor.Size = new System.Drawing.Size(153, 13);
            this.labelRowsColor.TabIndex = 4;
            this.labelRowsColor.Text = "Swimmers, splits and times color";
            // 
            // currentHeatColor
            // 
            this.currentHeatColor.EditValue = System.Drawing.Color.Empty;
            this.currentHeatColor.Location = new System.Drawing.Point(229, 37);
            this.currentHeatColor.Name = "currentHeatColor";
            this.currentHeatColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentHeatColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentHeatColor.Properties.Appearance.Options.UseBackColor = true;
            this.currentHeatColor.Properties.Appearance.Options.UseForeColor = true;
            this.currentHeatColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.currentHeatColor.Size = new System.Drawing.Size(156, 20);
            this.currentHeatColor.TabIndex = 3;
            // 
            // gridBackColor
            // 
            this.gridBackColor.EditValue = System.Drawing.Color.Empty;
            this.gridBackColor.Location = new System.Drawing.Point(229, 9);
            this.gridBackColor.Name = "gridBackColor";
            this.gridBackColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gridBackColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gridBackColor.Properties.Appearance.Options.UseBackColor = true;
            this.gridBackColor.Properties.Appearance.Options.UseForeColor = true;
            this.gridBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gridBackColor.Size = new System.Drawing.Size(156, 20);
            this.gridBackColor.TabIndex = 2;
            // 
            // labelCurrentHeat
            // 
            this.labelCurrentHeat.Location = new System.Drawing.Point(11, 39);
            this.labelCurrentHeat.Name = "labelCurrentHeat";
            this.labelCurrentHeat.Size = new System.Drawing.Size(164, 13);
            this.labelCurrentHeat.TabIndex = 1;
            this.labelCurrentHeat.Text = "Heat event and current heat color";
            // 
            // labelGridBackColor
            // 
            this.labelGridBackColor.Location = new System.Drawing.Point(11, 11);
            this.labelGridBackColor.Name = "labelGridBackColor";
            this.labelGridBackColor.Size = new System.Drawing.Size(67, 13);
            this.labelGridBackColor.TabIndex = 0;
            this.labelGridBackColor.Text = "Grid backcolor";
            // 
            // groupPresentation
            // 
            this.groupPresentation.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupPresentation.Appearance.Options.UseBackColor = true;
            this.groupPresentation.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPresentation.AppearanceCaption.Options.UseFont = true;
            this.groupPresentation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupPresentation.Controls.Add(this.relayClubFont);
            this.groupPresentation.Controls.Add(this.relayMembersFont);
            this.groupPresentation.Controls.Add(this.relayNameFont);
            this.groupPresentation.Controls.Add(this.teamNameFont);
            this.groupPresentation.Controls.Add(this.swimmerFont);
            this.groupPresentation.Controls.Add(this.laneFont);
            this.groupPresentation.Controls.Add(this.btnPresentation);
            this.groupPresentation.Controls.Add(this.labelclubnamesize);
            this.groupPresentation.Controls.Add(this.presclubnameSize);
            this.groupPresentation.Controls.Add(this.labelrelaymemberszie);
            this.groupPresentation.Controls.Add(this.presMemberSize);
            this.groupPresentation.Controls.Add(this.labelrelaysize);
            this.groupPresentation.Controls.Add(this.presRelaySize);
            this.groupPresentation.Controls.Add(this.labelteamsize);
            this.groupPresentation.Controls.Add(this.presTeamSize);
            this.groupPresentation.Controls.Add(this.presentationRelayClubColor);
            this.groupPresentation.Controls.Add(this.labelClub);
            this.groupPresentation.Controls.Add(this.presentationRelayMembersColor);
            this.groupPresentation.Controls.Add(this.presentationRelayNameColor);
            this.groupPresentation.Controls.Add(this.labelMembers);
            this.groupPresentation.Controls.Add(this.labelRelayName);
            this.groupPresentation.Controls.Add(this.labelswimmerssize);
            this.groupPresentation.Controls.Add(this.presSwimmersSize);
            this.groupPresentation.Controls.Add(this.labelLanesize);
            this.groupPresentation.Controls.Add(this.presLaneSize);
            this.groupPresentation.Controls.Add(this.presentationTeamColor);
            this.groupPresentation.Controls.Add(this.labelTeam);
            this.groupPresentation.Controls.Add(this.presentationSwimmerColor);
            this.groupPresentation.Controls.Add(this.presentationLaneColor);
            this.groupPresentation.Controls.Add(this.labelSwimmer);
            this.groupPresentation.Controls.Add(this.labelLane);
            this.groupPresentation.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupPresentation.Location = new System.Drawing.Point(3, 35);
            this.groupPresentation.Name = "groupPresentation";
            this.groupPresentation.Size = new System.Drawing.Size(395, 370);
            this.groupPresentation.TabIndex = 67;
            this.groupPresentation.Text = "Heat Presentation";
            // 
            // relayClubFont
            // 
            this.relayClubFont.Location = new System.Drawing.Point(229, 314);
            this.relayClubFont.Name = "relayClubFont";
            this.relayClubFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.relayClubFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.relayClubFont.Properties.Appearance.Options.UseBackColor = true;
            this.relayClubFont.Properties.Appearance.Options.UseForeColor = true;
            this.relayClubFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.relayClubFont.Size = new System.Drawing.Size(97, 20);
            this.relayClubFont.TabIndex = 91;
            // 
            // relayMembersFont
            // 
            this.relayMembersFont.Location = new System.Drawing.Point(229, 286);
            this.relayMembersFont.Name = "relayMembersFont";
            this.relayMembersFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.relayMembersFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.relayMembersFont.Properties.Appearance.Options.UseBackColor = true;
            this.relayMembersFont.Properties.Appearance.Options.UseForeColor = true;
            this.relayMembersFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.relayMembersFont.Size = new System.Drawing.Size(97, 20);
            this.relayMembersFont.TabIndex = 90;
            // 
            // relayNameFont
            // 
            this.relayNameFont.Location = new System.Drawing.Point(229, 258);
            this.relayNameFont.Name = "relayNameFont";
            this.relayNameFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.relayNameFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.relayNameFont.Properties.Appearance.Options.UseBackColor = true;
            this.relayNameFont.Properties.Appearance.Options.UseForeColor = true;
            this.relayNameFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.relayNameFont.Size = new System.Drawing.Size(97, 20);
            this.relayNameFont.TabIndex = 89;
            // 
            // teamNameFont
            // 
            this.teamNameFont.Location = new System.Drawing.Point(229, 229);
            this.teamNameFont.Name = "teamNameFont";
            this.teamNameFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teamNameFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teamNameFont.Properties.Appearance.Options.UseBackColor = true;
            this.teamNameFont.Properties.Appearance.Options.UseForeColor = true;
            this.teamNameFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.teamNameFont.Size = new System.Drawing.Size(97, 20);
            this.teamNameFont.TabIndex = 88;
            // 
            // swimmerFont
            // 
            this.swimmerFont.Location = new System.Drawing.Point(229, 201);
            this.swimmerFont.Name = "swimmerFont";
            this.swimmerFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.swimmerFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.swimmerFont.Properties.Appearance.Options.UseBackColor = true;
            this.swimmerFont.Properties.Appearance.Options.UseForeColor = true;
            this.swimmerFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.swimmerFont.Size = new System.Drawing.Size(97, 20);
            this.swimmerFont.TabIndex = 87;
            // 
            // laneFont
            // 
            this.laneFont.Location = new System.Drawing.Point(229, 173);
            this.laneFont.Name = "laneFont";
            this.laneFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.laneFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.laneFont.Properties.Appearance.Options.UseBackColor = true;
            this.laneFont.Properties.Appearance.Options.UseForeColor = true;
            this.laneFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.laneFont.Size = new System.Drawing.Size(97, 20);
            this.laneFont.TabIndex = 86;
            // 
            // btnPresentation
            // 
            this.btnPresentation.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnPresentation.Appearance.Options.UseBackColor = true;
            this.btnPresentation.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPresentation.Location = new System.Drawing.Point(330, 339);
            this.btnPresentation.Name = "btnPresentation";
            this.btnPresentation.Size = new System.Drawing.Size(55, 28);
            this.btnPresentation.TabIndex = 85;
            this.btnPresentation.Tag = "";
            this.btnPresentation.Text = "Apply";
            this.btnPresentation.Click += new System.EventHandler(this.btnPresentation_Click);
            // 
            // labelclubnamesize
            // 
            this.labelclubnamesize.Location = new System.Drawing.Point(19, 320);
            this.labelclubnamesize.Name = "labelclubnamesize";
            this.labelclubnamesize.Size = new System.Drawing.Size(99, 13);
            this.labelclubnamesize.TabIndex = 84;
            this.labelclubnamesize.Text = "Relay club name size";
            // 
            // presclubnameSize
            // 
            this.presclubnameSize.Location = new System.Drawing.Point(332, 313);
            this.presclubnameSize.Name = "presclubnameSize";
            this.presclubnameSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presclubnameSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presclubnameSize.Properties.Appearance.Options.UseBackColor = true;
            this.presclubnameSize.Properties.Appearance.Options.UseForeColor = true;
            this.presclubnameSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presclubnameSize.Size = new System.Drawing.Size(52, 20);
            this.presclubnameSize.TabIndex = 83;
            // 
            // labelrelaymemberszie
            // 
            this.labelrelaymemberszie.Location = new System.Drawing.Point(19, 292);
            this.labelrelaymemberszie.Name = "labelrelaymemberszie";
            this.labelrelaymemberszie.Size = new System.Drawing.Size(94, 13);
            this.labelrelaymemberszie.TabIndex = 82;
            this.labelrelaymemberszie.Text = "Relay members size";
            // 
            // presMemberSize
            // 
            this.presMemberSize.EditValue = "";
            this.presMemberSize.Location = new System.Drawing.Point(332, 285);
            this.presMemberSize.Name = "presMemberSize";
            this.presMemberSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presMemberSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presMemberSize.Properties.Appearance.Options.UseBackColor = true;
            this.presMemberSize.Properties.Appearance.Options.UseForeColor = true;
            this.presMemberSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presMemberSize.Size = new System.Drawing.Size(52, 20);
            this.presMemberSize.TabIndex = 81;
            // 
            // labelrelaysize
            // 
            this.labelrelaysize.Location = new System.Drawing.Point(19, 264);
            this.labelrelaysize.Name = "labelrelaysize";
            this.labelrelaysize.Size = new System.Drawing.Size(77, 13);
            this.labelrelaysize.TabIndex = 80;
            this.labelrelaysize.Text = "Relay name size";
            // 
            // presRelaySize
            // 
            this.presRelaySize.Location = new System.Drawing.Point(332, 258);
            this.presRelaySize.Name = "presRelaySize";
            this.presRelaySize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presRelaySize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presRelaySize.Properties.Appearance.Options.UseBackColor = true;
            this.presRelaySize.Properties.Appearance.Options.UseForeColor = true;
            this.presRelaySize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presRelaySize.Size = new System.Drawing.Size(52, 20);
            this.presRelaySize.TabIndex = 79;
            // 
            // labelteamsize
            // 
            this.labelteamsize.Location = new System.Drawing.Point(19, 236);
            this.labelteamsize.Name = "labelteamsize";
            this.labelteamsize.Size = new System.Drawing.Size(76, 13);
            this.labelteamsize.TabIndex = 78;
            this.labelteamsize.Text = "Team name size";
            // 
            // presTeamSize
            // 
            this.presTeamSize.EditValue = "";
            this.presTeamSize.Location = new System.Drawing.Point(332, 229);
            this.presTeamSize.Name = "presTeamSize";
            this.presTeamSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presTeamSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presTeamSize.Properties.Appearance.Options.UseBackColor = true;
            this.presTeamSize.Properties.Appearance.Options.UseForeColor = true;
            this.presTeamSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presTeamSize.Size = new System.Drawing.Size(52, 20);
            this.presTeamSize.TabIndex = 77;
            // 
            // presentationRelayClubColor
            // 
            this.presentationRelayClubColor.EditValue = System.Drawing.Color.Empty;
            this.presentationRelayClubColor.Location = new System.Drawing.Point(229, 143);
            this.presentationRelayClubColor.Name = "presentationRelayClubColor";
            this.presentationRelayClubColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presentationRelayClubColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presentationRelayClubColor.Properties.Appearance.Options.UseBackColor = true;
            this.presentationRelayClubColor.Properties.Appearance.Options.UseForeColor = true;
            this.presentationRelayClubColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presentationRelayClubColor.Size = new System.Drawing.Size(156, 20);
            this.presentationRelayClubColor.TabIndex = 76;
            // 
            // labelClub
            // 
            this.labelClub.Location = new System.Drawing.Point(19, 150);
            this.labelClub.Name = "labelClub";
            this.labelClub.Size = new System.Drawing.Size(104, 13);
            this.labelClub.TabIndex = 75;
            this.labelClub.Text = "Relay club name color";
            // 
            // presentationRelayMembersColor
            // 
            this.presentationRelayMembersColor.EditValue = System.Drawing.Color.Empty;
            this.presentationRelayMembersColor.Location = new System.Drawing.Point(229, 115);
            this.presentationRelayMembersColor.Name = "presentationRelayMembersColor";
            this.presentationRelayMembersColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presentationRelayMembersColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presentationRelayMembersColor.Properties.Appearance.Options.UseBackColor = true;
            this.presentationRelayMembersColor.Properties.Appearance.Options.UseForeColor = true;
            this.presentationRelayMembersColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presentationRelayMembersColor.Size = new System.Drawing.Size(156, 20);
            this.presentationRelayMembersColor.TabIndex = 74;
            // 
            // presentationRelayNameColor
            // 
            this.presentationRelayNameColor.EditValue = System.Drawing.Color.Empty;
            this.presentationRelayNameColor.Location = new System.Drawing.Point(229, 87);
            this.presentationRelayNameColor.Name = "presentationRelayNameColor";
            this.presentationRelayNameColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presentationRelayNameColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presentationRelayNameColor.Properties.Appearance.Options.UseBackColor = true;
            this.presentationRelayNameColor.Properties.Appearance.Options.UseForeColor = true;
            this.presentationRelayNameColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presentationRelayNameColor.Size = new System.Drawing.Size(156, 20);
            this.presentationRelayNameColor.TabIndex = 73;
            // 
            // labelMembers
            // 
            this.labelMembers.Location = new System.Drawing.Point(19, 122);
            this.labelMembers.Name = "labelMembers";
            this.labelMembers.Size = new System.Drawing.Size(99, 13);
            this.labelMembers.TabIndex = 72;
            this.labelMembers.Text = "Relay members color";
            // 
            // labelRelayName
            // 
            this.labelRelayName.Location = new System.Drawing.Point(19, 94);
            this.labelRelayName.Name = "labelRelayName";
            this.labelRelayName.Size = new System.Drawing.Size(82, 13);
            this.labelRelayName.TabIndex = 71;
            this.labelRelayName.Text = "Relay name color";
            // 
            // labelswimmerssize
            // 
            this.labelswimmerssize.Location = new System.Drawing.Point(19, 208);
            this.labelswimmerssize.Name = "labelswimmerssize";
            this.labelswimmerssize.Size = new System.Drawing.Size(92, 13);
            this.labelswimmerssize.TabIndex = 70;
            this.labelswimmerssize.Text = "Swimmer name size";
            // 
            // presSwimmersSize
            // 
            this.presSwimmersSize.Location = new System.Drawing.Point(332, 201);
            this.presSwimmersSize.Name = "presSwimmersSize";
            this.presSwimmersSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presSwimmersSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presSwimmersSize.Properties.Appearance.Options.UseBackColor = true;
            this.presSwimmersSize.Properties.Appearance.Options.UseForeColor = true;
            this.presSwimmersSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presSwimmersSize.Size = new System.Drawing.Size(52, 20);
            this.presSwimmersSize.TabIndex = 69;
            // 
            // labelLanesize
            // 
            this.labelLanesize.Location = new System.Drawing.Point(19, 180);
            this.labelLanesize.Name = "labelLanesize";
            this.labelLanesize.Size = new System.Drawing.Size(44, 13);
            this.labelLanesize.TabIndex = 68;
            this.labelLanesize.Text = "Lane size";
            // 
            // presLaneSize
            // 
            this.presLaneSize.EditValue = "";
            this.presLaneSize.Location = new System.Drawing.Point(332, 173);
            this.presLaneSize.Name = "presLaneSize";
            this.presLaneSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presLaneSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presLaneSize.Properties.Appearance.Options.UseBackColor = true;
            this.presLaneSize.Properties.Appearance.Options.UseForeColor = true;
            this.presLaneSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presLaneSize.Size = new System.Drawing.Size(52, 20);
            this.presLaneSize.TabIndex = 67;
            // 
            // presentationTeamColor
            // 
            this.presentationTeamColor.EditValue = System.Drawing.Color.Empty;
            this.presentationTeamColor.Location = new System.Drawing.Point(229, 59);
            this.presentationTeamColor.Name = "presentationTeamColor";
            this.presentationTeamColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presentationTeamColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presentationTeamColor.Properties.Appearance.Options.UseBackColor = true;
            this.presentationTeamColor.Properties.Appearance.Options.UseForeColor = true;
            this.presentationTeamColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presentationTeamColor.Size = new System.Drawing.Size(156, 20);
            this.presentationTeamColor.TabIndex = 5;
            // 
            // labelTeam
            // 
            this.labelTeam.Location = new System.Drawing.Point(19, 66);
            this.labelTeam.Name = "labelTeam";
            this.labelTeam.Size = new System.Drawing.Size(81, 13);
            this.labelTeam.TabIndex = 4;
            this.labelTeam.Text = "Team name color";
            // 
            // presentationSwimmerColor
            // 
            this.presentationSwimmerColor.EditValue = System.Drawing.Color.Empty;
            this.presentationSwimmerColor.Location = new System.Drawing.Point(229, 31);
            this.presentationSwimmerColor.Name = "presentationSwimmerColor";
            this.presentationSwimmerColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presentationSwimmerColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presentationSwimmerColor.Properties.Appearance.Options.UseBackColor = true;
            this.presentationSwimmerColor.Properties.Appearance.Options.UseForeColor = true;
            this.presentationSwimmerColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presentationSwimmerColor.Size = new System.Drawing.Size(156, 20);
            this.presentationSwimmerColor.TabIndex = 3;
            // 
            // presentationLaneColor
            // 
            this.presentationLaneColor.EditValue = System.Drawing.Color.Empty;
            this.presentationLaneColor.Location = new System.Drawing.Point(229, 3);
            this.presentationLaneColor.Name = "presentationLaneColor";
            this.presentationLaneColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.presentationLaneColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.presentationLaneColor.Properties.Appearance.Options.UseBackColor = true;
            this.presentationLaneColor.Properties.Appearance.Options.UseForeColor = true;
            this.presentationLaneColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.presentationLaneColor.Size = new System.Drawing.Size(156, 20);
            this.presentationLaneColor.TabIndex = 2;
            // 
            // labelSwimmer
            // 
            this.labelSwimmer.Location = new System.Drawing.Point(19, 38);
            this.labelSwimmer.Name = "labelSwimmer";
            this.labelSwimmer.Size = new System.Drawing.Size(97, 13);
            this.labelSwimmer.TabIndex = 1;
            this.labelSwimmer.Text = "Swimmer name color";
            // 
            // labelLane
            // 
            this.labelLane.Location = new System.Drawing.Point(19, 10);
            this.labelLane.Name = "labelLane";
            this.labelLane.Size = new System.Drawing.Size(49, 13);
            this.labelLane.TabIndex = 0;
            this.labelLane.Text = "Lane color";
            // 
            // groupTime
            // 
            this.groupTime.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupTime.Appearance.Options.UseBackColor = true;
            this.groupTime.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTime.AppearanceCaption.Options.UseFont = true;
            this.groupTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupTime.Controls.Add(this.timeMessageFont);
            this.groupTime.Controls.Add(this.timeFont);
            this.groupTime.Controls.Add(this.btnTime);
            this.groupTime.Controls.Add(this.labeltimemessagefont);
            this.groupTime.Controls.Add(this.timeMessageSize);
            this.groupTime.Controls.Add(this.labeltimefont);
            this.groupTime.Controls.Add(this.timeSize);
            this.groupTime.Controls.Add(this.timeMessageColor);
            this.groupTime.Controls.Add(this.currenttimeColor);
            this.groupTime.Controls.Add(this.labelmessagecolor);
            this.groupTime.Controls.Add(this.labelcurrenttime);
            this.groupTime.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupTime.Location = new System.Drawing.Point(7, 35);
            this.groupTime.Name = "groupTime";
            this.groupTime.Size = new System.Drawing.Size(395, 121);
            this.groupTime.TabIndex = 68;
            this.groupTime.Text = "Current Time Settings";
            // 
            // timeMessageFont
            // 
            this.timeMessageFont.Location = new System.Drawing.Point(157, 90);
            this.timeMessageFont.Name = "timeMessageFont";
            this.timeMessageFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeMessageFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timeMessageFont.Properties.Appearance.Options.UseBackColor = true;
            this.timeMessageFont.Properties.Appearance.Options.UseForeColor = true;
            this.timeMessageFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.timeMessageFont.Size = new System.Drawing.Size(97, 20);
            this.timeMessageFont.TabIndex = 88;
            // 
            // timeFont
            // 
            this.timeFont.Location = new System.Drawing.Point(157, 62);
            this.timeFont.Name = "timeFont";
            this.timeFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timeFont.Properties.Appearance.Options.UseBackColor = true;
            this.timeFont.Properties.Appearance.Options.UseForeColor = true;
            this.timeFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.timeFont.Size = new System.Drawing.Size(97, 20);
            this.timeFont.TabIndex = 87;
            // 
            // btnTime
            // 
            this.btnTime.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnTime.Appearance.Options.UseBackColor = true;
            this.btnTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTime.Location = new System.Drawing.Point(319, 85);
            this.btnTime.Name = "btnTime";
            this.btnTime.Size = new System.Drawing.Size(55, 28);
            this.btnTime.TabIndex = 68;
            this.btnTime.Tag = "";
            this.btnTime.Text = "Apply";
            this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
            // 
            // labeltimemessagefont
            // 
            this.labeltimemessagefont.Location = new System.Drawing.Point(19, 92);
            this.labeltimemessagefont.Name = "labeltimemessagefont";
            this.labeltimemessagefont.Size = new System.Drawing.Size(111, 13);
            this.labeltimemessagefont.TabIndex = 70;
            this.labeltimemessagefont.Text = "Time message font size";
            // 
            // timeMessageSize
            // 
            this.timeMessageSize.Location = new System.Drawing.Point(261, 90);
            this.timeMessageSize.Name = "timeMessageSize";
            this.timeMessageSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeMessageSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timeMessageSize.Properties.Appearance.Options.UseBackColor = true;
            this.timeMessageSize.Properties.Appearance.Options.UseForeColor = true;
            this.timeMessageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.timeMessageSize.Size = new System.Drawing.Size(52, 20);
            this.timeMessageSize.TabIndex = 69;
            // 
            // labeltimefont
            // 
            this.labeltimefont.Location = new System.Drawing.Point(19, 65);
            this.labeltimefont.Name = "labeltimefont";
            this.labeltimefont.Size = new System.Drawing.Size(104, 13);
            this.labeltimefont.TabIndex = 68;
            this.labeltimefont.Text = "Current time font size";
            // 
            // timeSize
            // 
            this.timeSize.Location = new System.Drawing.Point(261, 62);
            this.timeSize.Name = "timeSize";
            this.timeSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timeSize.Properties.Appearance.Options.UseBackColor = true;
            this.timeSize.Properties.Appearance.Options.UseForeColor = true;
            this.timeSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.timeSize.Size = new System.Drawing.Size(52, 20);
            this.timeSize.TabIndex = 67;
            // 
            // timeMessageColor
            // 
            this.timeMessageColor.EditValue = System.Drawing.Color.Empty;
            this.timeMessageColor.Location = new System.Drawing.Point(157, 34);
            this.timeMessageColor.Name = "timeMessageColor";
            this.timeMessageColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeMessageColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timeMessageColor.Properties.Appearance.Options.UseBackColor = true;
            this.timeMessageColor.Properties.Appearance.Options.UseForeColor = true;
            this.timeMessageColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.timeMessageColor.Size = new System.Drawing.Size(156, 20);
            this.timeMessageColor.TabIndex = 3;
            // 
            // currenttimeColor
            // 
            this.currenttimeColor.EditValue = System.Drawing.Color.Empty;
            this.currenttimeColor.Location = new System.Drawing.Point(157, 6);
            this.currenttimeColor.Name = "currenttimeColor";
            this.currenttimeColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currenttimeColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currenttimeColor.Properties.Appearance.Options.UseBackColor = true;
            this.currenttimeColor.Properties.Appearance.Options.UseForeColor = true;
            this.currenttimeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.currenttimeColor.Size = new System.Drawing.Size(156, 20);
            this.currenttimeColor.TabIndex = 2;
            // 
            // labelmessagecolor
            // 
            this.labelmessagecolor.Location = new System.Drawing.Point(19, 37);
            this.labelmessagecolor.Name = "labelmessagecolor";
            this.labelmessagecolor.Size = new System.Drawing.Size(93, 13);
            this.labelmessagecolor.TabIndex = 1;
            this.labelmessagecolor.Text = "Time message color";
            // 
            // labelcurrenttime
            // 
            this.labelcurrenttime.Location = new System.Drawing.Point(19, 9);
            this.labelcurrenttime.Name = "labelcurrenttime";
            this.labelcurrenttime.Size = new System.Drawing.Size(86, 13);
            this.labelcurrenttime.TabIndex = 0;
            this.labelcurrenttime.Text = "Current time color";
            // 
            // groupCountdown
            // 
            this.groupCountdown.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupCountdown.Appearance.Options.UseBackColor = true;
            this.groupCountdown.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCountdown.AppearanceCaption.Options.UseFont = true;
            this.groupCountdown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupCountdown.Controls.Add(this.countdownMessage2Font);
            this.groupCountdown.Controls.Add(this.countdownMessage1Font);
            this.groupCountdown.Controls.Add(this.countDownFont);
            this.groupCountdown.Controls.Add(this.labelmessage2size);
            this.groupCountdown.Controls.Add(this.countdownMessage2Size);
            this.groupCountdown.Controls.Add(this.labelmessage1size);
            this.groupCountdown.Controls.Add(this.countdownmessage2color);
            this.groupCountdown.Controls.Add(this.btnCountDown);
            this.groupCountdown.Controls.Add(this.labelcountfont);
            this.groupCountdown.Controls.Add(this.countdownmessage1Size);
            this.groupCountdown.Controls.Add(this.labelmessage2);
            this.groupCountdown.Controls.Add(this.countdownSize);
            this.groupCountdown.Controls.Add(this.countdownmessage1color);
            this.groupCountdown.Controls.Add(this.countdownColor);
            this.groupCountdown.Controls.Add(this.labelmessage1);
            this.groupCountdown.Controls.Add(this.labelcountdown);
            this.groupCountdown.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupCountdown.Location = new System.Drawing.Point(7, 183);
            this.groupCountdown.Name = "groupCountdown";
            this.groupCountdown.Size = new System.Drawing.Size(395, 189);
            this.groupCountdown.TabIndex = 69;
            this.groupCountdown.Text = "Countdown Settings";
            // 
            // countdownMessage2Font
            // 
            this.countdownMessage2Font.Location = new System.Drawing.Point(157, 151);
            this.countdownMessage2Font.Name = "countdownMessage2Font";
            this.countdownMessage2Font.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownMessage2Font.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownMessage2Font.Properties.Appearance.Options.UseBackColor = true;
            this.countdownMessage2Font.Properties.Appearance.Options.UseForeColor = true;
            this.countdownMessage2Font.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownMessage2Font.Size = new System.Drawing.Size(97, 20);
            this.countdownMessage2Font.TabIndex = 89;
            // 
            // countdownMessage1Font
            // 
            this.countdownMessage1Font.Location = new System.Drawing.Point(157, 123);
            this.countdownMessage1Font.Name = "countdownMessage1Font";
            this.countdownMessage1Font.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownMessage1Font.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownMessage1Font.Properties.Appearance.Options.UseBackColor = true;
            this.countdownMessage1Font.Properties.Appearance.Options.UseForeColor = true;
            this.countdownMessage1Font.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownMessage1Font.Size = new System.Drawing.Size(97, 20);
            this.countdownMessage1Font.TabIndex = 88;
            // 
            // countDownFont
            // 
            this.countDownFont.Location = new System.Drawing.Point(157, 95);
            this.countDownFont.Name = "countDownFont";
            this.countDownFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countDownFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countDownFont.Properties.Appearance.Options.UseBackColor = true;
            this.countDownFont.Properties.Appearance.Options.UseForeColor = true;
            this.countDownFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countDownFont.Size = new System.Drawing.Size(97, 20);
            this.countDownFont.TabIndex = 87;
            // 
            // labelmessage2size
            // 
            this.labelmessage2size.Location = new System.Drawing.Point(17, 154);
            this.labelmessage2size.Name = "labelmessage2size";
            this.labelmessage2size.Size = new System.Drawing.Size(107, 13);
            this.labelmessage2size.TabIndex = 74;
            this.labelmessage2size.Text = "End message font size";
            // 
            // countdownMessage2Size
            // 
            this.countdownMessage2Size.Location = new System.Drawing.Point(261, 151);
            this.countdownMessage2Size.Name = "countdownMessage2Size";
            this.countdownMessage2Size.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownMessage2Size.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownMessage2Size.Properties.Appearance.Options.UseBackColor = true;
            this.countdownMessage2Size.Properties.Appearance.Options.UseForeColor = true;
            this.countdownMessage2Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownMessage2Size.Size = new System.Drawing.Size(52, 20);
            this.countdownMessage2Size.TabIndex = 73;
            // 
            // labelmessage1size
            // 
            this.labelmessage1size.Location = new System.Drawing.Point(17, 126);
            this.labelmessage1size.Name = "labelmessage1size";
            this.labelmessage1size.Size = new System.Drawing.Size(115, 13);
            this.labelmessage1size.TabIndex = 72;
            this.labelmessage1size.Text = "Initial message font size";
            // 
            // countdownmessage2color
            // 
            this.countdownmessage2color.EditValue = System.Drawing.Color.Empty;
            this.countdownmessage2color.Location = new System.Drawing.Point(157, 68);
            this.countdownmessage2color.Name = "countdownmessage2color";
            this.countdownmessage2color.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownmessage2color.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownmessage2color.Properties.Appearance.Options.UseBackColor = true;
            this.countdownmessage2color.Properties.Appearance.Options.UseForeColor = true;
            this.countdownmessage2color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownmessage2color.Size = new System.Drawing.Size(156, 20);
            this.countdownmessage2color.TabIndex = 71;
            // 
            // btnCountDown
            // 
            this.btnCountDown.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnCountDown.Appearance.Options.UseBackColor = true;
            this.btnCountDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCountDown.Location = new System.Drawing.Point(316, 155);
            this.btnCountDown.Name = "btnCountDown";
            this.btnCountDown.Size = new System.Drawing.Size(55, 28);
            this.btnCountDown.TabIndex = 68;
            this.btnCountDown.Tag = "";
            this.btnCountDown.Text = "Apply";
            this.btnCountDown.Click += new System.EventHandler(this.btnCountDown_Click);
            // 
            // labelcountfont
            // 
            this.labelcountfont.Location = new System.Drawing.Point(17, 98);
            this.labelcountfont.Name = "labelcountfont";
            this.labelcountfont.Size = new System.Drawing.Size(99, 13);
            this.labelcountfont.TabIndex = 70;
            this.labelcountfont.Text = "Countdown font size";
            // 
            // countdownmessage1Size
            // 
            this.countdownmessage1Size.Location = new System.Drawing.Point(261, 123);
            this.countdownmessage1Size.Name = "countdownmessage1Size";
            this.countdownmessage1Size.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownmessage1Size.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownmessage1Size.Properties.Appearance.Options.UseBackColor = true;
            this.countdownmessage1Size.Properties.Appearance.Options.UseForeColor = true;
            this.countdownmessage1Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownmessage1Size.Size = new System.Drawing.Size(52, 20);
            this.countdownmessage1Size.TabIndex = 69;
            // 
            // labelmessage2
            // 
            this.labelmessage2.Location = new System.Drawing.Point(17, 71);
            this.labelmessage2.Name = "labelmessage2";
            this.labelmessage2.Size = new System.Drawing.Size(89, 13);
            this.labelmessage2.TabIndex = 68;
            this.labelmessage2.Text = "End message color";
            // 
            // countdownSize
            // 
            this.countdownSize.Location = new System.Drawing.Point(261, 95);
            this.countdownSize.Name = "countdownSize";
            this.countdownSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownSize.Properties.Appearance.Options.UseBackColor = true;
            this.countdownSize.Properties.Appearance.Options.UseForeColor = true;
            this.countdownSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownSize.Size = new System.Drawing.Size(52, 20);
            this.countdownSize.TabIndex = 67;
            // 
            // countdownmessage1color
            // 
            this.countdownmessage1color.EditValue = System.Drawing.Color.Empty;
            this.countdownmessage1color.Location = new System.Drawing.Point(157, 40);
            this.countdownmessage1color.Name = "countdownmessage1color";
            this.countdownmessage1color.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownmessage1color.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownmessage1color.Properties.Appearance.Options.UseBackColor = true;
            this.countdownmessage1color.Properties.Appearance.Options.UseForeColor = true;
            this.countdownmessage1color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownmessage1color.Size = new System.Drawing.Size(156, 20);
            this.countdownmessage1color.TabIndex = 3;
            // 
            // countdownColor
            // 
            this.countdownColor.EditValue = System.Drawing.Color.Empty;
            this.countdownColor.Location = new System.Drawing.Point(157, 12);
            this.countdownColor.Name = "countdownColor";
            this.countdownColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.countdownColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.countdownColor.Properties.Appearance.Options.UseBackColor = true;
            this.countdownColor.Properties.Appearance.Options.UseForeColor = true;
            this.countdownColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.countdownColor.Size = new System.Drawing.Size(156, 20);
            this.countdownColor.TabIndex = 2;
            // 
            // labelmessage1
            // 
            this.labelmessage1.Location = new System.Drawing.Point(17, 43);
            this.labelmessage1.Name = "labelmessage1";
            this.labelmessage1.Size = new System.Drawing.Size(97, 13);
            this.labelmessage1.TabIndex = 1;
            this.labelmessage1.Text = "Initial message color";
            // 
            // labelcountdown
            // 
            this.labelcountdown.Location = new System.Drawing.Point(17, 15);
            this.labelcountdown.Name = "labelcountdown";
            this.labelcountdown.Size = new System.Drawing.Size(81, 13);
            this.labelcountdown.TabIndex = 0;
            this.labelcountdown.Text = "Countdown color";
            // 
            // groupMessage
            // 
            this.groupMessage.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupMessage.Appearance.Options.UseBackColor = true;
            this.groupMessage.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMessage.AppearanceCaption.Options.UseFont = true;
            this.groupMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupMessage.Controls.Add(this.messageFont);
            this.groupMessage.Controls.Add(this.btnMessage);
            this.groupMessage.Controls.Add(this.labelMainMessageFont);
            this.groupMessage.Controls.Add(this.messageSize);
            this.groupMessage.Controls.Add(this.messageColor);
            this.groupMessage.Controls.Add(this.labelMainMessageColor);
            this.groupMessage.Controls.Add(this.logoTaltaniaAUX);
            this.groupMessage.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupMessage.Location = new System.Drawing.Point(7, 401);
            this.groupMessage.Name = "groupMessage";
            this.groupMessage.Size = new System.Drawing.Size(395, 76);
            this.groupMessage.TabIndex = 70;
            this.groupMessage.Text = "General Message Settings";
            // 
            // messageFont
            // 
            this.messageFont.Location = new System.Drawing.Point(157, 39);
            this.messageFont.Name = "messageFont";
            this.messageFont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.messageFont.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.messageFont.Properties.Appearance.Options.UseBackColor = true;
            this.messageFont.Properties.Appearance.Options.UseForeColor = true;
            this.messageFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.messageFont.Size = new System.Drawing.Size(97, 20);
            this.messageFont.TabIndex = 87;
            // 
            // btnMessage
            // 
            this.btnMessage.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnMessage.Appearance.Options.UseBackColor = true;
            this.btnMessage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMessage.Location = new System.Drawing.Point(318, 45);
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.Size = new System.Drawing.Size(55, 28);
            this.btnMessage.TabIndex = 68;
            this.btnMessage.Tag = "";
            this.btnMessage.Text = "Apply";
            this.btnMessage.Click += new System.EventHandler(this.btnMessage_Click);
            // 
            // labelMainMessageFont
            // 
            this.labelMainMessageFont.Location = new System.Drawing.Point(19, 38);
            this.labelMainMessageFont.Name = "labelMainMessageFont";
            this.labelMainMessageFont.Size = new System.Drawing.Size(86, 13);
            this.labelMainMessageFont.TabIndex = 68;
            this.labelMainMessageFont.Text = "Message font size";
            // 
            // messageSize
            // 
            this.messageSize.Location = new System.Drawing.Point(260, 39);
            this.messageSize.Name = "messageSize";
            this.messageSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.messageSize.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.messageSize.Properties.Appearance.Options.UseBackColor = true;
            this.messageSize.Properties.Appearance.Options.UseForeColor = true;
            this.messageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.messageSize.Size = new System.Drawing.Size(52, 20);
            this.messageSize.TabIndex = 67;
            // 
            // messageColor
            // 
            this.messageColor.EditValue = System.Drawing.Color.Empty;
            this.messageColor.Location = new System.Drawing.Point(157, 6);
            this.messageColor.Name = "messageColor";
            this.messageColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.messageColor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.messageColor.Properties.Appearance.Options.UseBackColor = true;
            this.messageColor.Properties.Appearance.Options.UseForeColor = true;
            this.messageColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.messageColor.Size = new System.Drawing.Size(156, 20);
            this.messageColor.TabIndex = 2;
            // 
            // labelMainMessageColor
            // 
            this.labelMainMessageColor.Location = new System.Drawing.Point(19, 13);
            this.labelMainMessageColor.Name = "labelMainMessageColor";
            this.labelMainMessageColor.Size = new System.Drawing.Size(68, 13);
            this.labelMainMessageColor.TabIndex = 0;
            this.labelMainMessageColor.Text = "Message color";
            // 
            // logoTaltaniaAUX
            // 
            this.logoTaltaniaAUX.BackColor = System.Drawing.Color.White;
            this.logoTaltaniaAUX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoTaltaniaAUX.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.logoTaltaniaAUX.Location = new System.Drawing.Point(191, 5);
            this.logoTaltaniaAUX.Name = "logoTaltaniaAUX";
            this.logoTaltaniaAUX.Size = new System.Drawing.Size(152, 144);
            this.logoTaltaniaAUX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoTaltaniaAUX.TabIndex = 80;
            this.logoTaltaniaAUX.TabStop = false;
            this.logoTaltaniaAUX.Visible = false;
            // 
            // btnDefault
            // 
            this.btnDefault.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnDefault.Appearance.Options.UseBackColor = true;
            this.btnDefault.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDefault.Location = new System.Drawing.Point(155, 555);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(81, 27);
            this.btnDefault.TabIndex = 71;
            this.btnDefault.Text = "Default";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // groupLogo
            // 
            this.groupLogo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupLogo.Appearance.Options.UseBackColor = true;
            this.groupLogo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLogo.AppearanceCaption.Options.UseFont = true;
            this.groupLogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupLogo.Controls.Add(this.btnLogo);
            this.groupLogo.Controls.Add(this.logoMeet);
            this.groupLogo.Controls.Add(this.checkLogo);
            this.groupLogo.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupLogo.Location = new System.Drawing.Point(2, 8);
            this.groupLogo.Name = "groupLogo";
            this.groupLogo.Size = new System.Drawing.Size(395, 307);
            this.groupLogo.TabIndex = 80;
            this.groupLogo.Text = "Meet Logo";
            this.groupLogo.Paint += new System.Windows.Forms.PaintEventHandler(this.groupLogo_Paint);
            // 
            // btnLogo
            // 
            this.btnLogo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLogo.Appearance.Options.UseBackColor = true;
            this.btnLogo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLogo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogo.ImageOptions.Image")));
            this.btnLogo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLogo.Location = new System.Drawing.Point(260, 6);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(130, 31);
            this.btnLogo.TabIndex = 78;
            this.btnLogo.Text = "Update picture";
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // logoMeet
            // 
            this.logoMeet.BackColor = System.Drawing.Color.White;
            this.logoMeet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoMeet.Location = new System.Drawing.Point(9, 10);
            this.logoMeet.Name = "logoMeet";
            this.logoMeet.Size = new System.Drawing.Size(245, 282);
            this.logoMeet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoMeet.TabIndex = 74;
            this.logoMeet.TabStop = false;
            // 
            // checkLogo
            // 
            this.checkLogo.Location = new System.Drawing.Point(260, 43);
            this.checkLogo.Name = "checkLogo";
            this.checkLogo.Properties.Caption = "Disable left logo";
            this.checkLogo.Size = new System.Drawing.Size(129, 26);
            this.checkLogo.TabIndex = 77;
            this.checkLogo.CheckedChanged += new System.EventHandler(this.checkLogo_CheckedChanged);
            // 
            // openDialog
            // 
            this.openDialog.FileName = "xtraOpenFileDialog1";
            // 
            // groupRecords
            // 
            this.groupRecords.Appearance.BackColor = System.Drawing.Color.Black;
            this.groupRecords.Appearance.Options.UseBackColor = true;
            this.groupRecords.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRecords.AppearanceCaption.Options.UseFont = true;
            this.groupRecords.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupRecords.Controls.Add(this.comboCountry2);
            this.groupRecords.Controls.Add(this.comboCountry1);
            this.groupRecords.Controls.Add(this.comboRecType2);
            this.groupRecords.Controls.Add(this.comboRecType1);
            this.groupRecords.Controls.Add(this.checkSummaryRecords);
            this.groupRecords.Controls.Add(this.radioRecordSummary);
            this.groupRecords.Controls.Add(this.checkShowSwimmersRecords);
            this.groupRecords.Controls.Add(this.btnApplyRecords);
            this.groupRecords.Controls.Add(this.labelSecondRecord);
            this.groupRecords.Controls.Add(this.labelFirstRecord);
            this.groupRecords.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupRecords.Location = new System.Drawing.Point(2, 264);
            this.groupRecords.Name = "groupRecords";
            this.groupRecords.Size = new System.Drawing.Size(395, 158);
            this.groupRecords.TabIndex = 81;
            this.groupRecords.Text = "Records Settings";
            // 
            // comboCountry2
            // 
            this.comboCountry2.EditValue = "";
            this.comboCountry2.Enabled = false;
            this.comboCountry2.Location = new System.Drawing.Point(278, 86);
            this.comboCountry2.Name = "comboCountry2";
            this.comboCountry2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboCountry2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboCountry2.Properties.Appearance.Options.UseBackColor = true;
            this.comboCountry2.Properties.Appearance.Options.UseForeColor = true;
            this.comboCountry2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.comboCountry2.Size = new System.Drawing.Size(103, 20);
            this.comboCountry2.TabIndex = 96;
            // 
            // comboCountry1
            // 
            this.comboCountry1.EditValue = "";
            this.comboCountry1.Enabled = false;
            this.comboCountry1.Location = new System.Drawing.Point(278, 60);
            this.comboCountry1.Name = "comboCountry1";
            this.comboCountry1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboCountry1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboCountry1.Properties.Appearance.Options.UseBackColor = true;
            this.comboCountry1.Properties.Appearance.Options.UseForeColor = true;
            this.comboCountry1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.comboCountry1.Size = new System.Drawing.Size(103, 20);
            this.comboCountry1.TabIndex = 95;
            // 
            // comboRecType2
            // 
            this.comboRecType2.EditValue = "";
            this.comboRecType2.Enabled = false;
            this.comboRecType2.Location = new System.Drawing.Point(218, 86);
            this.comboRecType2.Name = "comboRecType2";
            this.comboRecType2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboRecType2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboRecType2.Properties.Appearance.Options.UseBackColor = true;
            this.comboRecType2.Properties.Appearance.Options.UseForeColor = true;
            this.comboRecType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.comboRecType2.Size = new System.Drawing.Size(52, 20);
            this.comboRecType2.TabIndex = 94;
            this.comboRecType2.SelectedIndexChanged += new System.EventHandler(this.comboRecType2_SelectedIndexChanged);
            // 
            // comboRecType1
            // 
            this.comboRecType1.EditValue = "";
            this.comboRecType1.Enabled = false;
            this.comboRecType1.Location = new System.Drawing.Point(218, 60);
            this.comboRecType1.Name = "comboRecType1";
            this.comboRecType1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboRecType1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboRecType1.Properties.Appearance.Options.UseBackColor = true;
            this.comboRecType1.Properties.Appearance.Options.UseForeColor = true;
            this.comboRecType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.comboRecType1.Size = new System.Drawing.Size(52, 20);
            this.comboRecType1.TabIndex = 93;
            this.comboRecType1.SelectedIndexChanged += new System.EventHandler(this.comboRecType1_SelectedIndexChanged);
            // 
            // checkSummaryRecords
            // 
            this.checkSummaryRecords.Location = new System.Drawing.Point(6, 33);
            this.checkSummaryRecords.Name = "checkSummaryRecords";
            this.checkSummaryRecords.Properties.Caption = "Show event record summary";
            this.checkSummaryRecords.Size = new System.Drawing.Size(264, 26);
            this.checkSummaryRecords.TabIndex = 92;
            this.checkSummaryRecords.CheckedChanged += new System.EventHandler(this.checkSummaryRecords_CheckedChanged);
            // 
            // radioRecordSummary
            // 
            this.radioRecordSummary.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioRecordSummary.EditValue = ((short)(1));
            this.radioRecordSummary.Location = new System.Drawing.Point(261, 5);
            this.radioRecordSummary.Name = "radioRecordSummary";
            this.radioRecordSummary.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioRecordSummary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioRecordSummary.Properties.Appearance.Options.UseBackColor = true;
            this.radioRecordSummary.Properties.Appearance.Options.UseFont = true;
            this.radioRecordSummary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioRecordSummary.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "One Line"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "Two Lines")});
            this.radioRecordSummary.Size = new System.Drawing.Size(104, 52);
            this.radioRecordSummary.TabIndex = 91;
            this.radioRecordSummary.SelectedIndexChanged += new System.EventHandler(this.radioRecordSummary_SelectedIndexChanged);
            // 
            // checkShowSwimmersRecords
            // 
            this.checkShowSwimmersRecords.Location = new System.Drawing.Point(6, 3);
            this.checkShowSwimmersRecords.Name = "checkShowSwimmersRecords";
            this.checkShowSwimmersRecords.Properties.Caption = "Show records beaten by swimmers";
            this.checkShowSwimmersRecords.Size = new System.Drawing.Size(283, 26);
            this.checkShowSwimmersRecords.TabIndex = 90;
            this.checkShowSwimmersRecords.CheckedChanged += new System.EventHandler(this.checkShowSwimmersRecords_CheckedChanged);
            // 
            // btnApplyRecords
            // 
            this.btnApplyRecords.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(11)))), ((int)(((byte)(82)))));
            this.btnApplyRecords.Appearance.Options.UseBackColor = true;
            this.btnApplyRecords.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnApplyRecords.Location = new System.Drawing.Point(329, 119);
            this.btnApplyRecords.Name = "btnApplyRecords";
            this.btnApplyRecords.Size = new System.Drawing.Size(55, 28);
            this.btnApplyRecords.TabIndex = 68;
            this.btnApplyRecords.Tag = "";
            this.btnApplyRecords.Text = "Apply";
            this.btnApplyRecords.Click += new System.EventHandler(this.btnApplyRecords_Click);
            // 
            // labelSecondRecord
            // 
            this.labelSecondRecord.Location = new System.Drawing.Point(8, 89);
            this.labelSecondRecord.Name = "labelSecondRecord";
            this.labelSecondRecord.Size = new System.Drawing.Size(108, 13);
            this.labelSecondRecord.TabIndex = 70;
            this.labelSecondRecord.Text = "2nd Line Record Type:";
            // 
            // labelFirstRecord
            // 
            this.labelFirstRecord.Location = new System.Drawing.Point(8, 62);
            this.labelFirstRecord.Name = "labelFirstRecord";
            this.labelFirstRecord.Size = new System.Drawing.Size(105, 13);
            this.labelFirstRecord.TabIndex = 68;
            this.labelFirstRecord.Text = "1st Line Record Type:";
            // 
            // groupMainVW
            // 
            this.groupMainVW.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMainVW.AppearanceCaption.Options.UseFont = true;
            this.groupMainVW.Controls.Add(this.btnImportSettings);
            this.groupMainVW.Controls.Add(this.btnExportSettings);
            this.groupMainVW.Controls.Add(this.tabSetup);
            this.groupMainVW.Controls.Add(this.btnExit);
            this.groupMainVW.Controls.Add(this.btnAccept);
            this.groupMainVW.Controls.Add(this.btnDefault);
            this.groupMainVW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMainVW.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupMainVW.Location = new System.Drawing.Point(0, 0);
            this.groupMainVW.Name = "groupMainVW";
            this.groupMainVW.Size = new System.Drawing.Size(415, 595);
            this.groupMainVW.TabIndex = 82;
            this.groupMainVW.Text = "groupControl1";
            this.groupMainVW.Paint += new System.Windows.Forms.PaintEventHandler(this.groupMainVW_Paint);
            // 
            // tabSetup
            // 
            this.tabSetup.Location = new System.Drawing.Point(3, 26);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.SelectedTabPage = this.tabGeneral;
            this.tabSetup.Size = new System.Drawing.Size(407, 523);
            this.tabSetup.TabIndex = 88;
            this.tabSetup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabHeats,
            this.tabCustom,
            this.tabPresentation});
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.groupLogo);
            this.tabGeneral.Controls.Add(this.labelMain);
            this.tabGeneral.Controls.Add(this.groupMain);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(407, 500);
            this.tabGeneral.Text = "General";
            // 
            // labelMain
            // 
            this.labelMain.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMain.AppearanceCaption.Options.UseFont = true;
            this.labelMain.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelMain.Location = new System.Drawing.Point(3, 321);
            this.labelMain.Name = "labelMain";
            this.labelMain.Size = new System.Drawing.Size(395, 21);
            this.labelMain.TabIndex = 85;
            this.labelMain.Text = "Main settings";
            // 
            // tabHeats
            // 
            this.tabHeats.Controls.Add(this.labelHeatResults);
            this.tabHeats.Controls.Add(this.labelRecords);
            this.tabHeats.Controls.Add(this.groupRecords);
            this.tabHeats.Controls.Add(this.groupHeatResults);
            this.tabHeats.Name = "tabHeats";
            this.tabHeats.Size = new System.Drawing.Size(407, 500);
            this.tabHeats.Text = "Heats and Results";
            // 
            // labelHeatResults
            // 
            this.labelHeatResults.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeatResults.AppearanceCaption.Options.UseFont = true;
            this.labelHeatResults.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelHeatResults.Location = new System.Drawing.Point(2, 7);
            this.labelHeatResults.Name = "labelHeatResults";
            this.labelHeatResults.Size = new System.Drawing.Size(395, 21);
            this.labelHeatResults.TabIndex = 82;
            this.labelHeatResults.Text = "Heat and Results";
            // 
            // labelRecords
            // 
            this.labelRecords.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecords.AppearanceCaption.Options.UseFont = true;
            this.labelRecords.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelRecords.Location = new System.Drawing.Point(2, 242);
            this.labelRecords.Name = "labelRecords";
            this.labelRecords.Size = new System.Drawing.Size(395, 21);
            this.labelRecords.TabIndex = 84;
            this.labelRecords.Text = "Records";
            // 
            // tabCustom
            // 
            this.tabCustom.Controls.Add(this.labelTime);
            this.tabCustom.Controls.Add(this.labelGroupCountdown);
            this.tabCustom.Controls.Add(this.labelMessage);
            this.tabCustom.Controls.Add(this.groupTime);
            this.tabCustom.Controls.Add(this.groupMessage);
            this.tabCustom.Controls.Add(this.groupCountdown);
            this.tabCustom.Name = "tabCustom";
            this.tabCustom.Size = new System.Drawing.Size(407, 500);
            this.tabCustom.Text = "Custom info";
            // 
            // labelTime
            // 
            this.labelTime.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.AppearanceCaption.Options.UseFont = true;
            this.labelTime.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelTime.Location = new System.Drawing.Point(7, 13);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(395, 21);
            this.labelTime.TabIndex = 86;
            this.labelTime.Text = "Time settings";
            // 
            // labelGroupCountdown
            // 
            this.labelGroupCountdown.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupCountdown.AppearanceCaption.Options.UseFont = true;
            this.labelGroupCountdown.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelGroupCountdown.Location = new System.Drawing.Point(7, 162);
            this.labelGroupCountdown.Name = "labelGroupCountdown";
            this.labelGroupCountdown.Size = new System.Drawing.Size(395, 21);
            this.labelGroupCountdown.TabIndex = 87;
            this.labelGroupCountdown.Text = "Countdown";
            // 
            // labelMessage
            // 
            this.labelMessage.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.AppearanceCaption.Options.UseFont = true;
            this.labelMessage.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelMessage.Location = new System.Drawing.Point(7, 378);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(395, 21);
            this.labelMessage.TabIndex = 83;
            this.labelMessage.Text = "Message";
            // 
            // tabPresentation
            // 
            this.tabPresentation.Controls.Add(this.labelPresentation);
            this.tabPresentation.Controls.Add(this.groupPresentation);
            this.tabPresentation.Name = "tabPresentation";
            this.tabPresentation.Size = new System.Drawing.Size(407, 500);
            this.tabPresentation.Text = "Heat intro";
            // 
            // labelPresentation
            // 
            this.labelPresentation.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPresentation.AppearanceCaption.Options.UseFont = true;
            this.labelPresentation.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.labelPresentation.Location = new System.Drawing.Point(3, 12);
            this.labelPresentation.Name = "labelPresentation";
            this.labelPresentation.Size = new System.Drawing.Size(395, 21);
            this.labelPresentation.TabIndex = 81;
            this.labelPresentation.Text = "Presentation";
            // 
            // btnImportSettings
            // 
            this.btnImportSettings.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnImportSettings.Appearance.Options.UseBackColor = true;
            this.btnImportSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnImportSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSettings.ImageOptions.Image")));
            this.btnImportSettings.Location = new System.Drawing.Point(4, 551);
            this.btnImportSettings.Name = "btnImportSettings";
            this.btnImportSettings.Size = new System.Drawing.Size(39, 41);
            this.btnImportSettings.TabIndex = 90;
            this.btnImportSettings.ToolTip = "Add club";
            this.btnImportSettings.Click += new System.EventHandler(this.btnImportSettings_Click);
            // 
            // btnExportSettings
            // 
            this.btnExportSettings.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnExportSettings.Appearance.Options.UseBackColor = true;
            this.btnExportSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnExportSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportSettings.ImageOptions.Image")));
            this.btnExportSettings.Location = new System.Drawing.Point(49, 551);
            this.btnExportSettings.Name = "btnExportSettings";
            this.btnExportSettings.Size = new System.Drawing.Size(39, 41);
            this.btnExportSettings.TabIndex = 89;
            this.btnExportSettings.ToolTip = "Add club";
            this.btnExportSettings.Click += new System.EventHandler(this.btnExportSettings_Click);
            // 
            // frmVideoWallSetup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 595);
            this.Controls.Add(this.groupMainVW);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmVideoWallSetup.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVideoWallSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmVideoWallSetup";
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meetFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chronoFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetNameSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chronoSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetNameColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chronoColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeatResults)).EndInit();
            this.groupHeatResults.ResumeLayout(false);
            this.groupHeatResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTimesizeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swimtimesize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splittimesize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridrowsFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentHeatFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentHeatSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentHeatColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPresentation)).EndInit();
            this.groupPresentation.ResumeLayout(false);
            this.groupPresentation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relayClubFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayMembersFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayNameFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamNameFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swimmerFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laneFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presclubnameSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presMemberSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presRelaySize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presTeamSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationRelayClubColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationRelayMembersColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationRelayNameColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presSwimmersSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presLaneSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationTeamColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationSwimmerColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentationLaneColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTime)).EndInit();
            this.groupTime.ResumeLayout(false);
            this.groupTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeMessageFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMessageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMessageColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenttimeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCountdown)).EndInit();
            this.groupCountdown.ResumeLayout(false);
            this.groupCountdown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countdownMessage2Font.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownMessage1Font.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countDownFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownMessage2Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownmessage2color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownmessage1Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownmessage1color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countdownColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMessage)).EndInit();
            this.groupMessage.ResumeLayout(false);
            this.groupMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messageFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoTaltaniaAUX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogo)).EndInit();
            this.groupLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoMeet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRecords)).EndInit();
            this.groupRecords.ResumeLayout(false);
            this.groupRecords.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCountry2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCountry1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRecType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRecType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSummaryRecords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioRecordSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowSwimmersRecords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMainVW)).EndInit();
            this.groupMainVW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).EndInit();
            this.tabSetup.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelMain)).EndInit();
            this.tabHeats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelHeatResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecords)).EndInit();
            this.tabCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCountdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMessage)).EndInit();
            this.tabPresentation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelPresentation)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
