namespace SyneLin
{
    partial class frmMeetManagerMain
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeetManagerMain));
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListCreate);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListDelete);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListSchedule);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListReseed);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListReassign);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListAddheat);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListDeleteHeat);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListDeleteEntry);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListAddswimmerlane);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListMoveSwimmerToLane);
            this.StartListButtonGroup.ItemLinks.Add(this.btnStartListMoveSwimmerHeat);
            this.StartListButtonGroup.Name = "StartListButtonGroup";
            // 
            // splashExportGroup
            // 
            this.splashExportGroup.ItemLinks.Add(this.btnStartListSplashSettings);
            this.splashExportGroup.ItemLinks.Add(this.btnUpdateSplash);
            this.splashExportGroup.Name = "splashExportGroup";
            // 
            // StartListReportGroup
            // 
            this.StartListReportGroup.ItemLinks.Add(this.btnStartListReports);
            this.StartListReportGroup.Name = "StartListReportGroup";
            // 
            // ribbonRunMeetTab
            // 
            this.ribbonRunMeetTab.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RunMeetCategReportGroup,
            this.RunMeetVideoWallGroup, this.RunMeetSettingsGroup, this.runMeetSplashGroup, this.runMeetRaceControlGroup});
            this.ribbonRunMeetTab.Name = "ribbonRunMeetTab";
            this.ribbonRunMeetTab.Text = "Run Meet";
            // 
            // RunMeetCategReportGroup
            // 
            this.RunMeetCategReportGroup.ItemLinks.Add(this.btnRunMeetReports);
            this.RunMeetCategReportGroup.ItemLinks.Add(this.btnRunMeetCategories);
            this.RunMeetCategReportGroup.ItemLinks.Add(this.btnRunMeetRecords);
            this.RunMeetCategReportGroup.Name = "RunMeetCategReportGroup";
            // 
            // RunMeetVideoWallGroup
            // 
            this.RunMeetVideoWallGroup.ItemLinks.Add(this.btnRunMeetVideoWall);
            this.RunMeetVideoWallGroup.Name = "RunMeetVideoWallGroup";
            // 
            // RunMeetSettingsGroup
            // 
            this.RunMeetSettingsGroup.ItemLinks.Add(this.btnRunMeetTiming);
            this.RunMeetSettingsGroup.Name = "RunMeetSettingsGroup";
            // 
            // runMeetSplashGroup
            // 
            this.runMeetSplashGroup.ItemLinks.Add(this.btnRunMeetSplashAll);
            this.runMeetSplashGroup.Name = "runMeetSplashGroup";
            // 
            // runMeetRaceControlGroup
            // 
            this.runMeetRaceControlGroup.ItemLinks.Add(this.btnRunMeetRaceControl);
            this.runMeetRaceControlGroup.Name = "runMeetRaceControlGroup";
            // 
            // ribbonVideoTab
            // 
            this.ribbonVideoTab.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonVW});
            this.ribbonVideoTab.Name = "ribbonVideoTab";
            this.ribbonVideoTab.Text = "Video Wall";
            // 
            // ribbonVW
            // 
            this.ribbonVW.ItemLinks.Add(this.btnVWSetup);
            this.ribbonVW.ItemLinks.Add(this.btnVWShow);
            this.ribbonVW.ItemLinks.Add(this.btnVWOff);
            this.ribbonVW.ItemLinks.Add(this.btnVWInfo);
            this.ribbonVW.ItemLinks.Add(this.btnVWLanguage);
            this.ribbonVW.Name = "ribbonVW";
            // 
            // meetStatusBar
            // 
            this.meetStatusBar.ItemLinks.Add(this.staticSwimProjectStatus);
            this.meetStatusBar.Location = new System.Drawing.Point(0, 704);
            this.meetStatusBar.Name = "meetStatusBar";
            this.meetStatusBar.Ribbon = this.ribbonMainTab;
            this.meetStatusBar.Size = new System.Drawing.Size(1353, 29);
            // 
            // mnuRecentFiles
            // 
            this.mnuRecentFiles.Name = "mnuRecentFiles";
            this.mnuRecentFiles.Ribbon = this.ribbonMainTab;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.menuSplashConnection, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.menuCSVConnection);
            this.ribbonPageGroup1.ItemLinks.Add(this.menuSplashFile);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Open";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.menuQuickTiming);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Quick Timing";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Swim Project";
            this.barButtonItem2.Hint = "Swim Project";
            this.barButtonItem2.Id = 15;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Swim Project";
            this.barButtonItem5.Hint = "Swim Project";
            this.barButtonItem5.Id = 15;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Entries Template";
            this.barButtonItem7.Id = 31;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Entries Template";
            this.barButtonItem9.Id = 31;
            this.barButtonItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.Image")));
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Exit";
            this.barButtonItem10.Hint = "Exit";
            this.barButtonItem10.Id = 8;
            this.barButtonItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.Image")));
            this.barButtonItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.LargeImage")));
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.Appearance.Options.UseBackColor = true;
            this.xtraTabbedMdiManager1.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabbedMdiManager1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabbedMdiManager1.AppearancePage.HeaderDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.AppearancePage.HeaderDisabled.Options.UseBackColor = true;
            this.xtraTabbedMdiManager1.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.xtraTabbedMdiManager1.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.AppearancePage.PageClient.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabbedMdiManager1.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Timing Settings";
            this.barButtonItem12.Id = 35;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.LargeImage")));
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Video Wall";
            this.barButtonItem16.Id = 42;
            this.barButtonItem16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem16.ImageOptions.Image")));
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // mainFormImages
            // 
            this.mainFormImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("mainFormImages.ImageStream")));
            this.mainFormImages.Images.SetKeyName(0, "blackdot.png");
            this.mainFormImages.Images.SetKeyName(1, "full-moon.png");
            this.mainFormImages.Images.SetKeyName(2, "image (18).png");
            // 
            // ribbonBlank
            // 
            this.ribbonBlank.ItemLinks.Add(this.barHeaderItem1);
            this.ribbonBlank.Name = "ribbonBlank";
            this.ribbonBlank.Visible = false;
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMain.Controls.Add(this.webBrowser);
            this.panelMain.Controls.Add(this.panelMenu);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 147);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1353, 557);
            this.panelMain.TabIndex = 3;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(194, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(1159, 557);
            this.webBrowser.TabIndex = 1;
            // 
            // panelMenu
            // 
            this.panelMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMenu.Controls.Add(this.panelRecent);
            this.panelMenu.Controls.Add(this.panelButtons);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(194, 557);
            this.panelMenu.TabIndex = 0;
            // 
            // panelRecent
            // 
            this.panelRecent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelRecent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRecent.Controls.Add(this.labelRecent);
            this.panelRecent.Controls.Add(this.recentFiles);
            this.panelRecent.Controls.Add(this.separatorControl1);
            this.panelRecent.Location = new System.Drawing.Point(3, 341);
            this.panelRecent.Name = "panelRecent";
            this.panelRecent.Size = new System.Drawing.Size(182, 216);
            this.panelRecent.TabIndex = 4;
            // 
            // labelRecent
            // 
            this.labelRecent.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecent.Appearance.Options.UseFont = true;
            this.labelRecent.Location = new System.Drawing.Point(9, 23);
            this.labelRecent.Name = "labelRecent";
            this.labelRecent.Size = new System.Drawing.Size(107, 23);
            this.labelRecent.TabIndex = 4;
            this.labelRecent.Text = "Recent Files:";
            // 
            // recentFiles
            // 
            this.recentFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.recentFiles.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.recentFiles.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recentFiles.Appearance.Options.UseBackColor = true;
            this.recentFiles.Appearance.Options.UseFont = true;
            this.recentFiles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.recentFiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.recentFiles.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.recentFiles.HotTrackItems = true;
            this.recentFiles.ImageList = this.imageFiles;
            this.recentFiles.ItemPadding = new System.Windows.Forms.Padding(5);
            this.recentFiles.Location = new System.Drawing.Point(9, 52);
            this.recentFiles.Name = "recentFiles";
            this.recentFiles.Size = new System.Drawing.Size(170, 158);
            this.recentFiles.TabIndex = 3;
            this.recentFiles.DrawItem += recentFiles_DrawItem;
            this.recentFiles.Click += new System.EventHandler(this.recentFiles_Click_1);
            // 
            // imageFiles
            // 
            this.imageFiles.ImageSize = new System.Drawing.Size(32, 32);
            this.imageFiles.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageFiles.ImageStream")));
            this.imageFiles.Images.SetKeyName(0, "swim-format-icon-32x32.png");
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(0, 3);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(179, 23);
            this.separatorControl1.TabIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelButtons.Controls.Add(this.btnMainHytek);
            this.panelButtons.Controls.Add(this.btnMainLenex);
            this.panelButtons.Controls.Add(this.btnMainOmega);
            this.panelButtons.Controls.Add(this.btnMainSplash);
            this.panelButtons.Controls.Add(this.btnMainOpen);
            this.panelButtons.Controls.Add(this.btnMainNewMeet);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(194, 335);
            this.panelButtons.TabIndex = 0;
            // 
            // btnMainHytek
            // 
            this.btnMainHytek.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMainHytek.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainHytek.Appearance.Options.UseBackColor = true;
            this.btnMainHytek.Appearance.Options.UseFont = true;
            this.btnMainHytek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMainHytek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMainHytek.ImageOptions.Image")));
            this.btnMainHytek.Location = new System.Drawing.Point(9, 279);
            this.btnMainHytek.Name = "btnMainHytek";
            this.btnMainHytek.Padding = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.btnMainHytek.Size = new System.Drawing.Size(164, 50);
            this.btnMainHytek.TabIndex = 71;
            this.btnMainHytek.Text = "Import Hytek";
            this.btnMainHytek.ToolTip = "Import Hytek";
            this.btnMainHytek.Click += new System.EventHandler(this.btnMainHytek_Click);
            // 
            // btnMainLenex
            // 
            this.btnMainLenex.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMainLenex.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainLenex.Appearance.Options.UseBackColor = true;
            this.btnMainLenex.Appearance.Options.UseFont = true;
            this.btnMainLenex.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMainLenex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMainLenex.ImageOptions.Image")));
            this.btnMainLenex.Location = new System.Drawing.Point(9, 225);
            this.btnMainLenex.Name = "btnMainLenex";
            this.btnMainLenex.Padding = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.btnMainLenex.Size = new System.Drawing.Size(164, 50);
            this.btnMainLenex.TabIndex = 70;
            this.btnMainLenex.Text = "Import Lenex";
            this.btnMainLenex.ToolTip = "Import Lenex";
            this.btnMainLenex.Click += new System.EventHandler(this.btnMainLenex_Click);
            // 
            // btnMainOmega
            // 
            this.btnMainOmega.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMainOmega.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainOmega.Appearance.Options.UseBackColor = true;
            this.btnMainOmega.Appearance.Options.UseFont = true;
            this.btnMainOmega.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMainOmega.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMainOmega.ImageOptions.Image")));
            this.btnMainOmega.Location = new System.Drawing.Point(9, 169);
            this.btnMainOmega.Name = "btnMainOmega";
            this.btnMainOmega.Padding = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.btnMainOmega.Size = new System.Drawing.Size(164, 50);
            this.btnMainOmega.TabIndex = 69;
            this.btnMainOmega.Text = "Import Omega";
            this.btnMainOmega.ToolTip = "Import Omega";
            this.btnMainOmega.Click += new System.EventHandler(this.btnMainOmega_Click);
            // 
            // btnMainSplash
            // 
            this.btnMainSplash.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMainSplash.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainSplash.Appearance.Options.UseBackColor = true;
            this.btnMainSplash.Appearance.Options.UseFont = true;
            this.btnMainSplash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMainSplash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMainSplash.ImageOptions.Image")));
            this.btnMainSplash.Location = new System.Drawing.Point(9, 113);
            this.btnMainSplash.Name = "btnMainSplash";
            this.btnMainSplash.Padding = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.btnMainSplash.Size = new System.Drawing.Size(164, 50);
            this.btnMainSplash.TabIndex = 68;
            this.btnMainSplash.Text = "Import Splash";
            this.btnMainSplash.ToolTip = "Import Splash";
            this.btnMainSplash.Click += new System.EventHandler(this.btnMainSplash_Click);
            // 
            // btnMainOpen
            // 
            this.btnMainOpen.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMainOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainOpen.Appearance.Options.UseBackColor = true;
            this.btnMainOpen.Appearance.Options.UseFont = true;
            this.btnMainOpen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMainOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMainOpen.ImageOptions.Image")));
            this.btnMainOpen.Location = new System.Drawing.Point(9, 57);
            this.btnMainOpen.Name = "btnMainOpen";
            this.btnMainOpen.Padding = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.btnMainOpen.Size = new System.Drawing.Size(164, 50);
            this.btnMainOpen.TabIndex = 67;
            this.btnMainOpen.Text = "Open Meet";
            this.btnMainOpen.ToolTip = "Open Meet";
            this.btnMainOpen.Click += new System.EventHandler(this.btnMainOpen_Click);
            // 
            // btnMainNewMeet
            // 
            this.btnMainNewMeet.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMainNewMeet.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainNewMeet.Appearance.Options.UseBackColor = true;
            this.btnMainNewMeet.Appearance.Options.UseFont = true;
            this.btnMainNewMeet.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMainNewMeet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMainNewMeet.ImageOptions.Image")));
            this.btnMainNewMeet.Location = new System.Drawing.Point(9, 3);
            this.btnMainNewMeet.Name = "btnMainNewMeet";
            this.btnMainNewMeet.Padding = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.btnMainNewMeet.Size = new System.Drawing.Size(164, 50);
            this.btnMainNewMeet.TabIndex = 66;
            this.btnMainNewMeet.Text = "New Meet";
            this.btnMainNewMeet.ToolTip = "New meet";
            this.btnMainNewMeet.Click += new System.EventHandler(this.btnMainNewMeet_Click);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.ActAsDropDown = true;
            this.barButtonItem20.Caption = "barButtonItem8";
            this.barButtonItem20.Id = 150;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // imageCountry32
            // 
            this.imageCountry32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCountry32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCountry32.ImageStream")));
            this.imageCountry32.Images.SetKeyName(0, "abkhazia.png");
            this.imageCountry32.Images.SetKeyName(1, "afghanistan.png");
            this.imageCountry32.Images.SetKeyName(2, "aland-islands.png");
            this.imageCountry32.Images.SetKeyName(3, "albania.png");
            this.imageCountry32.Images.SetKeyName(4, "algeria.png");
            this.imageCountry32.Images.SetKeyName(5, "american-samoa.png");
            this.imageCountry32.Images.SetKeyName(6, "andorra.png");
            this.imageCountry32.Images.SetKeyName(7, "angola.png");
            this.imageCountry32.Images.SetKeyName(8, "anguilla.png");
            this.imageCountry32.Images.SetKeyName(9, "antigua-and-barbuda.png");
            this.imageCountry32.Images.SetKeyName(10, "argentina.png");
            this.imageCountry32.Images.SetKeyName(11, "armenia.png");
            this.imageCountry32.Images.SetKeyName(12, "aruba.png");
            this.imageCountry32.Images.SetKeyName(13, "australia.png");
            this.imageCountry32.Images.SetKeyName(14, "austria.png");
            this.imageCountry32.Images.SetKeyName(15, "azerbaijan.png");
            this.imageCountry32.Images.SetKeyName(16, "azores-islands.png");
            this.imageCountry32.Images.SetKeyName(17, "bahamas.png");
            this.imageCountry32.Images.SetKeyName(18, "bahrain.png");
            this.imageCountry32.Images.SetKeyName(19, "balearic-islands.png");
            this.imageCountry32.Images.SetKeyName(20, "bangladesh.png");
            this.imageCountry32.Images.SetKeyName(21, "barbados.png");
            this.imageCountry32.Images.SetKeyName(22, "basque-country.png");
            this.imageCountry32.Images.SetKeyName(23, "belarus.png");
            this.imageCountry32.Images.SetKeyName(24, "belgium.png");
            this.imageCountry32.Images.SetKeyName(25, "belize.png");
            this.imageCountry32.Images.SetKeyName(26, "benin.png");
            this.imageCountry32.Images.SetKeyName(27, "bermuda.png");
            this.imageCountry32.Images.SetKeyName(28, "bhutan.png");
            this.imageCountry32.Images.SetKeyName(29, "bhutan-1.png");
            this.imageCountry32.Images.SetKeyName(30, "bolivia.png");
            this.imageCountry32.Images.SetKeyName(31, "bonaire.png");
            this.imageCountry32.Images.SetKeyName(32, "bosnia-and-herzegovina.png");
            this.imageCountry32.Images.SetKeyName(33, "botswana.png");
            this.imageCountry32.Images.SetKeyName(34, "brazil.png");
            this.imageCountry32.Images.SetKeyName(35, "british-columbia.png");
            this.imageCountry32.Images.SetKeyName(36, "british-indian-ocean-territory.png");
            this.imageCountry32.Images.SetKeyName(37, "british-virgin-islands.png");
            this.imageCountry32.Images.SetKeyName(38, "brunei.png");
            this.imageCountry32.Images.SetKeyName(39, "bulgaria.png");
            this.imageCountry32.Images.SetKeyName(40, "burkina-faso.png");
            this.imageCountry32.Images.SetKeyName(41, "burundi.png");
            this.imageCountry32.Images.SetKeyName(42, "cambodia.png");
            this.imageCountry32.Images.SetKeyName(43, "cameroon.png");
            this.imageCountry32.Images.SetKeyName(44, "canada.png");
            this.imageCountry32.Images.SetKeyName(45, "canary-islands.png");
            this.imageCountry32.Images.SetKeyName(46, "cape-verde.png");
            this.imageCountry32.Images.SetKeyName(47, "cayman-islands.png");
            this.imageCountry32.Images.SetKeyName(48, "central-african-republic.png");
            this.imageCountry32.Images.SetKeyName(49, "ceuta.png");
            this.imageCountry32.Images.SetKeyName(50, "chad.png");
            this.imageCountry32.Images.SetKeyName(51, "chile.png");
            this.imageCountry32.Images.SetKeyName(52, "china.png");
            this.imageCountry32.Images.SetKeyName(53, "christmas-island.png");
            this.imageCountry32.Images.SetKeyName(54, "cocos-island.png");
            this.imageCountry32.Images.SetKeyName(55, "colombia.png");
            this.imageCountry32.Images.SetKeyName(56, "comoros.png");
            this.imageCountry32.Images.SetKeyName(57, "cook-islands.png");
            this.imageCountry32.Images.SetKeyName(58, "corsica.png");
            this.imageCountry32.Images.SetKeyName(59, "costa-rica.png");
            this.imageCountry32.Images.SetKeyName(60, "croatia.png");
            this.imageCountry32.Images.SetKeyName(61, "cuba.png");
            this.imageCountry32.Images.SetKeyName(62, "curacao.png");
            this.imageCountry32.Images.SetKeyName(63, "cyprus.png");
            this.imageCountry32.Images.SetKeyName(64, "czech-republic.png");
            this.imageCountry32.Images.SetKeyName(65, "democratic-republic-of-congo.png");
            this.imageCountry32.Images.SetKeyName(66, "denmark.png");
            this.imageCountry32.Images.SetKeyName(67, "djibouti.png");
            this.imageCountry32.Images.SetKeyName(68, "dominica.png");
            this.imageCountry32.Images.SetKeyName(69, "dominican-republic.png");
            this.imageCountry32.Images.SetKeyName(70, "east-timor.png");
            this.imageCountry32.Images.SetKeyName(71, "ecuador.png");
            this.imageCountry32.Images.SetKeyName(72, "egypt.png");
            this.imageCountry32.Images.SetKeyName(73, "england.png");
            this.imageCountry32.Images.SetKeyName(74, "equatorial-guinea.png");
            this.imageCountry32.Images.SetKeyName(75, "eritrea.png");
            this.imageCountry32.Images.SetKeyName(76, "estonia.png");
            this.imageCountry32.Images.SetKeyName(77, "ethiopia.png");
            this.imageCountry32.Images.SetKeyName(78, "european-union.png");
            this.imageCountry32.Images.SetKeyName(79, "falkland-islands.png");
            this.imageCountry32.Images.SetKeyName(80, "faroe-islands.png");
            this.imageCountry32.Images.SetKeyName(81, "fiji.png");
            this.imageCountry32.Images.SetKeyName(82, "finland.png");
            this.imageCountry32.Images.SetKeyName(83, "france.png");
            this.imageCountry32.Images.SetKeyName(84, "french-polynesia.png");
            this.imageCountry32.Images.SetKeyName(85, "gabon.png");
            this.imageCountry32.Images.SetKeyName(86, "galapagos-islands.png");
            this.imageCountry32.Images.SetKeyName(87, "gambia.png");
            this.imageCountry32.Images.SetKeyName(88, "georgia.png");
            this.imageCountry32.Images.SetKeyName(89, "germany.png");
            this.imageCountry32.Images.SetKeyName(90, "ghana.png");
            this.imageCountry32.Images.SetKeyName(91, "gibraltar.png");
            this.imageCountry32.Images.SetKeyName(92, "greece.png");
            this.imageCountry32.Images.SetKeyName(93, "greenland.png");
            this.imageCountry32.Images.SetKeyName(94, "grenada.png");
            this.imageCountry32.Images.SetKeyName(95, "guam.png");
            this.imageCountry32.Images.SetKeyName(96, "guatemala.png");
            this.imageCountry32.Images.SetKeyName(97, "guernsey.png");
            this.imageCountry32.Images.SetKeyName(98, "guinea.png");
            this.imageCountry32.Images.SetKeyName(99, "guinea-bissau.png");
            this.imageCountry32.Images.SetKeyName(100, "guyana.png");
            this.imageCountry32.Images.SetKeyName(101, "haiti.png");
            this.imageCountry32.Images.SetKeyName(102, "hawaii.png");
            this.imageCountry32.Images.SetKeyName(103, "honduras.png");
            this.imageCountry32.Images.SetKeyName(104, "hong-kong.png");
            this.imageCountry32.Images.SetKeyName(105, "hungary.png");
            this.imageCountry32.Images.SetKeyName(106, "iceland.png");
            this.imageCountry32.Images.SetKeyName(107, "india.png");
            this.imageCountry32.Images.SetKeyName(108, "indonesia.png");
            this.imageCountry32.Images.SetKeyName(109, "iran.png");
            this.imageCountry32.Images.SetKeyName(110, "iraq.png");
            this.imageCountry32.Images.SetKeyName(111, "ireland.png");
            this.imageCountry32.Images.SetKeyName(112, "isle-of-man.png");
            this.imageCountry32.Images.SetKeyName(113, "israel.png");
            this.imageCountry32.Images.SetKeyName(114, "italy.png");
            this.imageCountry32.Images.SetKeyName(115, "ivory-coast.png");
            this.imageCountry32.Images.SetKeyName(116, "jamaica.png");
            this.imageCountry32.Images.SetKeyName(117, "japan.png");
            this.imageCountry32.Images.SetKeyName(118, "jersey.png");
            this.imageCountry32.Images.SetKeyName(119, "jordan.png");
            this.imageCountry32.Images.SetKeyName(120, "kazakhstan.png");
            this.imageCountry32.Images.SetKeyName(121, "kenya.png");
            this.imageCountry32.Images.SetKeyName(122, "kiribati.png");
            this.imageCountry32.Images.SetKeyName(123, "kosovo.png");
            this.imageCountry32.Images.SetKeyName(124, "kuwait.png");
            this.imageCountry32.Images.SetKeyName(125, "kyrgyzstan.png");
            this.imageCountry32.Images.SetKeyName(126, "laos.png");
            this.imageCountry32.Images.SetKeyName(127, "latvia.png");
            this.imageCountry32.Images.SetKeyName(128, "lebanon.png");
            this.imageCountry32.Images.SetKeyName(129, "lesotho.png");
            this.imageCountry32.Images.SetKeyName(130, "liberia.png");
            this.imageCountry32.Images.SetKeyName(131, "libya.png");
            this.imageCountry32.Images.SetKeyName(132, "liechtenstein.png");
            this.imageCountry32.Images.SetKeyName(133, "lithuania.png");
            this.imageCountry32.Images.SetKeyName(134, "luxembourg.png");
            this.imageCountry32.Images.SetKeyName(135, "macao.png");
            this.imageCountry32.Images.SetKeyName(136, "madagascar.png");
            this.imageCountry32.Images.SetKeyName(137, "madeira.png");
            this.imageCountry32.Images.SetKeyName(138, "malawi.png");
            this.imageCountry32.Images.SetKeyName(139, "malaysia.png");
            this.imageCountry32.Images.SetKeyName(140, "maldives.png");
            this.imageCountry32.Images.SetKeyName(141, "mali.png");
            this.imageCountry32.Images.SetKeyName(142, "malta.png");
            this.imageCountry32.Images.SetKeyName(143, "marshall-island.png");
            this.imageCountry32.Images.SetKeyName(144, "martinique.png");
            this.imageCountry32.Images.SetKeyName(145, "mauritania.png");
            this.imageCountry32.Images.SetKeyName(146, "mauritius.png");
            this.imageCountry32.Images.SetKeyName(147, "melilla.png");
            this.imageCountry32.Images.SetKeyName(148, "mexico.png");
            this.imageCountry32.Images.SetKeyName(149, "micronesia.png");
            this.imageCountry32.Images.SetKeyName(150, "moldova.png");
            this.imageCountry32.Images.SetKeyName(151, "monaco.png");
            this.imageCountry32.Images.SetKeyName(152, "mongolia.png");
            this.imageCountry32.Images.SetKeyName(153, "montenegro.png");
            this.imageCountry32.Images.SetKeyName(154, "montserrat.png");
            this.imageCountry32.Images.SetKeyName(155, "morocco.png");
            this.imageCountry32.Images.SetKeyName(156, "mozambique.png");
            this.imageCountry32.Images.SetKeyName(157, "myanmar.png");
            this.imageCountry32.Images.SetKeyName(158, "namibia.png");
            this.imageCountry32.Images.SetKeyName(159, "nato.png");
            this.imageCountry32.Images.SetKeyName(160, "nauru.png");
            this.imageCountry32.Images.SetKeyName(161, "nepal.png");
            this.imageCountry32.Images.SetKeyName(162, "netherlands.png");
            this.imageCountry32.Images.SetKeyName(163, "new-zealand.png");
            this.imageCountry32.Images.SetKeyName(164, "nicaragua.png");
            this.imageCountry32.Images.SetKeyName(165, "niger.png");
            this.imageCountry32.Images.SetKeyName(166, "nigeria.png");
            this.imageCountry32.Images.SetKeyName(167, "niue.png");
            this.imageCountry32.Images.SetKeyName(168, "norfolk-island.png");
            this.imageCountry32.Images.SetKeyName(169, "northen-cyprus.png");
            this.imageCountry32.Images.SetKeyName(170, "northern-marianas-islands.png");
            this.imageCountry32.Images.SetKeyName(171, "north-korea.png");
            this.imageCountry32.Images.SetKeyName(172, "norway.png");
            this.imageCountry32.Images.SetKeyName(173, "oman.png");
            this.imageCountry32.Images.SetKeyName(174, "orkney-islands.png");
            this.imageCountry32.Images.SetKeyName(175, "ossetia.png");
            this.imageCountry32.Images.SetKeyName(176, "pakistan.png");
            this.imageCountry32.Images.SetKeyName(177, "palau.png");
            this.imageCountry32.Images.SetKeyName(178, "palestine.png");
            this.imageCountry32.Images.SetKeyName(179, "panama.png");
            this.imageCountry32.Images.SetKeyName(180, "papua-new-guinea.png");
            this.imageCountry32.Images.SetKeyName(181, "paraguay.png");
            this.imageCountry32.Images.SetKeyName(182, "peru.png");
            this.imageCountry32.Images.SetKeyName(183, "philippines.png");
            this.imageCountry32.Images.SetKeyName(184, "pitcairn-islands.png");
            this.imageCountry32.Images.SetKeyName(185, "portugal.png");
            this.imageCountry32.Images.SetKeyName(186, "puerto-rico.png");
            this.imageCountry32.Images.SetKeyName(187, "qatar.png");
            this.imageCountry32.Images.SetKeyName(188, "rapa-nui.png");
            this.imageCountry32.Images.SetKeyName(189, "republic-of-macedonia.png");
            this.imageCountry32.Images.SetKeyName(190, "republic-of-poland.png");
            this.imageCountry32.Images.SetKeyName(191, "republic-of-the-congo.png");
            this.imageCountry32.Images.SetKeyName(192, "romania.png");
            this.imageCountry32.Images.SetKeyName(193, "russia.png");
            this.imageCountry32.Images.SetKeyName(194, "rwanda.png");
            this.imageCountry32.Images.SetKeyName(195, "saba-island.png");
            this.imageCountry32.Images.SetKeyName(196, "saint-kitts-and-nevis.png");
            this.imageCountry32.Images.SetKeyName(197, "salvador.png");
            this.imageCountry32.Images.SetKeyName(198, "samoa.png");
            this.imageCountry32.Images.SetKeyName(199, "san-marino.png");
            this.imageCountry32.Images.SetKeyName(200, "sao-tome-and-principe.png");
            this.imageCountry32.Images.SetKeyName(201, "sardinia.png");
            this.imageCountry32.Images.SetKeyName(202, "saudi-arabia.png");
            this.imageCountry32.Images.SetKeyName(203, "scotland.png");
            this.imageCountry32.Images.SetKeyName(204, "senegal.png");
            this.imageCountry32.Images.SetKeyName(205, "serbia.png");
            this.imageCountry32.Images.SetKeyName(206, "seychelles.png");
            this.imageCountry32.Images.SetKeyName(207, "sierra-leone.png");
            this.imageCountry32.Images.SetKeyName(208, "singapore.png");
            this.imageCountry32.Images.SetKeyName(209, "sint-eustatius.png");
            this.imageCountry32.Images.SetKeyName(210, "sint-maarten.png");
            this.imageCountry32.Images.SetKeyName(211, "slovakia.png");
            this.imageCountry32.Images.SetKeyName(212, "slovenia.png");
            this.imageCountry32.Images.SetKeyName(213, "solomon-islands.png");
            this.imageCountry32.Images.SetKeyName(214, "somalia.png");
            this.imageCountry32.Images.SetKeyName(215, "somaliland.png");
            this.imageCountry32.Images.SetKeyName(216, "south-africa.png");
            this.imageCountry32.Images.SetKeyName(217, "south-korea.png");
            this.imageCountry32.Images.SetKeyName(218, "south-sudan.png");
            this.imageCountry32.Images.SetKeyName(219, "spain.png");
            this.imageCountry32.Images.SetKeyName(220, "sri-lanka.png");
            this.imageCountry32.Images.SetKeyName(221, "st-barts.png");
            this.imageCountry32.Images.SetKeyName(222, "st-lucia.png");
            this.imageCountry32.Images.SetKeyName(223, "st-vincent-and-the-grenadines.png");
            this.imageCountry32.Images.SetKeyName(224, "sudan.png");
            this.imageCountry32.Images.SetKeyName(225, "suriname.png");
            this.imageCountry32.Images.SetKeyName(226, "swaziland.png");
            this.imageCountry32.Images.SetKeyName(227, "sweden.png");
            this.imageCountry32.Images.SetKeyName(228, "switzerland.png");
            this.imageCountry32.Images.SetKeyName(229, "syria.png");
            this.imageCountry32.Images.SetKeyName(230, "taiwan.png");
            this.imageCountry32.Images.SetKeyName(231, "tajikistan.png");
            this.imageCountry32.Images.SetKeyName(232, "tanzania.png");
            this.imageCountry32.Images.SetKeyName(233, "thailand.png");
            this.imageCountry32.Images.SetKeyName(234, "tibet.png");
            this.imageCountry32.Images.SetKeyName(235, "togo.png");
            this.imageCountry32.Images.SetKeyName(236, "tokelau.png");
            this.imageCountry32.Images.SetKeyName(237, "tonga.png");
            this.imageCountry32.Images.SetKeyName(238, "transnistria.png");
            this.imageCountry32.Images.SetKeyName(239, "trinidad-and-tobago.png");
            this.imageCountry32.Images.SetKeyName(240, "tunisia.png");
            this.imageCountry32.Images.SetKeyName(241, "turkey.png");
            this.imageCountry32.Images.SetKeyName(242, "turkmenistan.png");
            this.imageCountry32.Images.SetKeyName(243, "turks-and-caicos.png");
            this.imageCountry32.Images.SetKeyName(244, "tuvalu.png");
            this.imageCountry32.Images.SetKeyName(245, "uganda.png");
            this.imageCountry32.Images.SetKeyName(246, "ukraine.png");
            this.imageCountry32.Images.SetKeyName(247, "united-arab-emirates.png");
            this.imageCountry32.Images.SetKeyName(248, "united-kingdom.png");
            this.imageCountry32.Images.SetKeyName(249, "united-nations.png");
            this.imageCountry32.Images.SetKeyName(250, "united-states-of-america.png");
            this.imageCountry32.Images.SetKeyName(251, "uruguay.png");
            this.imageCountry32.Images.SetKeyName(252, "uzbekistn.png");
            this.imageCountry32.Images.SetKeyName(253, "vanuatu.png");
            this.imageCountry32.Images.SetKeyName(254, "vatican-city.png");
            this.imageCountry32.Images.SetKeyName(255, "venezuela.png");
            this.imageCountry32.Images.SetKeyName(256, "vietnam.png");
            this.imageCountry32.Images.SetKeyName(257, "virgin-islands.png");
            this.imageCountry32.Images.SetKeyName(258, "wales.png");
            this.imageCountry32.Images.SetKeyName(259, "western-sahara.png");
            this.imageCountry32.Images.SetKeyName(260, "yemen.png");
            this.imageCountry32.Images.SetKeyName(261, "zambia.png");
            this.imageCountry32.Images.SetKeyName(262, "zimbabwe.png");
            this.imageCountry32.Images.SetKeyName(263, "black_image.png");
            // 
            // frmMeetManagerMain
            // 
            this.ActiveGlowColor = System.Drawing.Color.Gray;
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AllowMdiBar = true;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 733);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.meetStatusBar);
            this.Controls.Add(this.ribbonMainTab);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMeetManagerMain.IconOptions.Icon")));
            this.InactiveGlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMeetManagerMain";
            this.Ribbon = this.ribbonMainTab;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.meetStatusBar;
            this.Text = "QuanoVik";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMeetManagerMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMeetManagerMain_Load);
            this.LocationChanged += new System.EventHandler(this.frmMeetManagerMain_LocationChanged);
            this.Resize += new System.EventHandler(this.frmMeetManagerMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMainTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSkinsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupVWLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuRecentFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainFormImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMenu)).EndInit();
            this.panelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRecent)).EndInit();
            this.panelRecent.ResumeLayout(false);
            this.panelRecent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recentFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCountry32)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
