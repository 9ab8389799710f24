namespace IxveTro
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.recentItemsControl = new IxveTro.UserCtl.RecentItemsControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.newFileControl = new IxveTro.UserCtl.NewFileControl();
            this.recentItemsControl1 = new IxveTro.UserCtl.RecentItemsControl();
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ribbonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.bvTabNew = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bvItemOpen = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemClose = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bvItemSave = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemSaveAs = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bvItemDocument = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator4 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bvItemXGemConvert = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator6 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bvTabRecent = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator5 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bvTabAbout = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemExit = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.iSvDvVal = new DevExpress.XtraBars.BarButtonItem();
            this.iReport = new DevExpress.XtraBars.BarButtonItem();
            this.iCollectionEvent = new DevExpress.XtraBars.BarButtonItem();
            this.iAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.iSpool = new DevExpress.XtraBars.BarButtonItem();
            this.iRcmd = new DevExpress.XtraBars.BarButtonItem();
            this.iUnit = new DevExpress.XtraBars.BarButtonItem();
            this.iConfig_Secs = new DevExpress.XtraBars.BarButtonItem();
            this.iDataItemDic = new DevExpress.XtraBars.BarButtonItem();
            this.iSecsMsg = new DevExpress.XtraBars.BarButtonItem();
            this.iUserDefineMsg = new DevExpress.XtraBars.BarButtonItem();
            this.iConfig_Sys = new DevExpress.XtraBars.BarButtonItem();
            this.iModule = new DevExpress.XtraBars.BarButtonItem();
            this.iValidate = new DevExpress.XtraBars.BarButtonItem();
            this.iECV = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_Status = new DevExpress.XtraBars.BarStaticItem();
            this.iEquipment = new DevExpress.XtraBars.BarButtonItem();
            this.iModeling = new DevExpress.XtraBars.BarButtonItem();
            this.iStateModel = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.iUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.iHelp = new DevExpress.XtraBars.BarButtonItem();
            this.iReportLink = new DevExpress.XtraBars.BarButtonItem();
            this.iEventLink = new DevExpress.XtraBars.BarButtonItem();
            this.iAbout = new DevExpress.XtraBars.BarButtonItem();
            this.iEptModeling = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.GemRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SecsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.skinsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.exitRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xgem300RibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.Gem300PageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.EPTribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.mainContainer = new DevExpress.XtraEditors.GroupControl();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.elementHost_BackgroundCtl = new System.Windows.Forms.Integration.ElementHost();
            this.backgroundCtl = new IxveTro.UserCtl.BackgroundCtl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_Log = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl_Output = new DevExpress.XtraGrid.GridControl();
            this.gridView_Output = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOutputTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutputMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel_ValidationResult = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl_ValidationResult = new DevExpress.XtraGrid.GridControl();
            this.gridView_ValidationResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iCollContext = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_Clear = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            this.backstageViewClientControl2.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).BeginInit();
            this.mainContainer.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel_Log.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Output)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Output)).BeginInit();
            this.dockPanel_ValidationResult.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ValidationResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ValidationResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.backstageViewControl1;
            this.ribbonControl.ApplicationButtonText = null;
            this.ribbonControl.Controller = this.barAndDockingController;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Images = this.ribbonImageCollection;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.iSvDvVal,
            this.iReport,
            this.iCollectionEvent,
            this.iAlarm,
            this.iSpool,
            this.iRcmd,
            this.iUnit,
            this.iConfig_Secs,
            this.iDataItemDic,
            this.iSecsMsg,
            this.iUserDefineMsg,
            this.iConfig_Sys,
            this.iModule,
            this.iValidate,
            this.iECV,
            this.barStaticItem_Status,
            this.iEquipment,
            this.iModeling,
            this.iStateModel,
            this.iUpdate,
            this.iHelp,
            this.iReportLink,
            this.iEventLink,
            this.iAbout,
            this.iEptModeling,
            this.barButtonItem1,
            this.barButtonItem2});
            this.ribbonControl.LargeImages = this.ribbonImageCollectionLarge;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 12;
            this.ribbonControl.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homeRibbonPage,
            this.xgem300RibbonPage,
            this.EPTribbonPage});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(1105, 147);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.SelectedPageChanged += new System.EventHandler(this.ribbonControl_SelectedPageChanged);
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
            this.backstageViewControl1.Controller = this.barAndDockingController;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Images = this.ribbonImageCollection;
            this.backstageViewControl1.Items.Add(this.bvTabNew);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator1);
            this.backstageViewControl1.Items.Add(this.bvItemOpen);
            this.backstageViewControl1.Items.Add(this.bvItemClose);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator2);
            this.backstageViewControl1.Items.Add(this.bvItemSave);
            this.backstageViewControl1.Items.Add(this.bvItemSaveAs);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator3);
            this.backstageViewControl1.Items.Add(this.bvItemDocument);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator4);
            this.backstageViewControl1.Items.Add(this.bvItemXGemConvert);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator6);
            this.backstageViewControl1.Items.Add(this.bvTabRecent);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator5);
            this.backstageViewControl1.Items.Add(this.bvTabAbout);
            this.backstageViewControl1.Items.Add(this.bvItemExit);
            this.backstageViewControl1.Location = new System.Drawing.Point(355, -6);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.Ribbon = this.ribbonControl;
            this.backstageViewControl1.SelectedTab = this.bvTabRecent;
            this.backstageViewControl1.SelectedTabIndex = 12;
            this.backstageViewControl1.Size = new System.Drawing.Size(630, 382);
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControl1";
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.AppearancesRibbon.PageGroupCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController.AppearancesRibbon.PageGroupCaption.Options.UseFont = true;
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.recentItemsControl);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(170, 0);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(460, 382);
            this.backstageViewClientControl2.TabIndex = 1;
            // 
            // recentItemsControl
            // 
            this.recentItemsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recentItemsControl.ForeColor = System.Drawing.Color.Transparent;
            this.recentItemsControl.IsLoading = false;
            this.recentItemsControl.Location = new System.Drawing.Point(0, 0);
            this.recentItemsControl.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.recentItemsControl.Name = "recentItemsControl";
            this.recentItemsControl.QuickAccessEnabled = false;
            this.recentItemsControl.QuickAccessMaxCount = 4;
            this.recentItemsControl.Size = new System.Drawing.Size(460, 382);
            this.recentItemsControl.TabIndex = 0;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.newFileControl);
            this.backstageViewClientControl1.Controls.Add(this.recentItemsControl1);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(170, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(460, 382);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // newFileControl
            // 
            this.newFileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newFileControl.ForeColor = System.Drawing.Color.Transparent;
            this.newFileControl.Location = new System.Drawing.Point(0, 0);
            this.newFileControl.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.newFileControl.Name = "newFileControl";
            this.newFileControl.RtfText = null;
            this.newFileControl.Size = new System.Drawing.Size(460, 382);
            this.newFileControl.TabIndex = 0;
            // 
            // recentItemsControl1
            // 
            this.recentItemsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recentItemsControl1.ForeColor = System.Drawing.Color.Transparent;
            this.recentItemsControl1.IsLoading = false;
            this.recentItemsControl1.Location = new System.Drawing.Point(0, 0);
            this.recentItemsControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.recentItemsControl1.Name = "recentItemsControl1";
            this.recentItemsControl1.QuickAccessEnabled = false;
            this.recentItemsControl1.QuickAccessMaxCount = 4;
            this.recentItemsControl1.Size = new System.Drawing.Size(460, 382);
            this.recentItemsControl1.TabIndex = 1;
            // 
            // ribbonImageCollection
            // 
            this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
            this.ribbonImageCollection.Images.SetKeyName(0, "Ribbon_New_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(1, "Ribbon_Open_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(2, "Ribbon_Close_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(3, "Ribbon_Save_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(4, "Ribbon_SaveAs_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(5, "Ribbon_Document_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(6, "Ribbon_Recent_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(7, "Ribbon_Exit_16x16.png");
            this.ribbonImageCollection.InsertGalleryImage("converttorange_16x16.png", "images/actions/converttorange_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/converttorange_16x16.png"), 8);
            this.ribbonImageCollection.Images.SetKeyName(8, "converttorange_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(9, "Configuration_Tool_icon_About_16.png");
            // 
            // bvTabNew
            // 
            this.bvTabNew.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvTabNew.Appearance.Options.UseFont = true;
            this.bvTabNew.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvTabNew.AppearanceHover.Options.UseFont = true;
            this.bvTabNew.Caption = "New";
            this.bvTabNew.ContentControl = this.backstageViewClientControl1;
            this.bvTabNew.ImageIndex = 0;
            this.bvTabNew.Name = "bvTabNew";
            this.bvTabNew.Selected = false;
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // bvItemOpen
            // 
            this.bvItemOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemOpen.Appearance.Options.UseFont = true;
            this.bvItemOpen.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemOpen.AppearanceHover.Options.UseFont = true;
            this.bvItemOpen.Caption = "Open";
            this.bvItemOpen.ImageIndex = 1;
            this.bvItemOpen.Name = "bvItemOpen";
            this.bvItemOpen.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemOpen_ItemClick);
            // 
            // bvItemClose
            // 
            this.bvItemClose.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemClose.Appearance.Options.UseFont = true;
            this.bvItemClose.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemClose.AppearanceHover.Options.UseFont = true;
            this.bvItemClose.Caption = "Close";
            this.bvItemClose.ImageIndex = 2;
            this.bvItemClose.Name = "bvItemClose";
            this.bvItemClose.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemClose_ItemClick);
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // bvItemSave
            // 
            this.bvItemSave.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemSave.Appearance.Options.UseFont = true;
            this.bvItemSave.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemSave.AppearanceHover.Options.UseFont = true;
            this.bvItemSave.Caption = "Save";
            this.bvItemSave.ImageIndex = 3;
            this.bvItemSave.Name = "bvItemSave";
            this.bvItemSave.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemSave_ItemClick);
            // 
            // bvItemSaveAs
            // 
            this.bvItemSaveAs.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemSaveAs.Appearance.Options.UseFont = true;
            this.bvItemSaveAs.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemSaveAs.AppearanceHover.Options.UseFont = true;
            this.bvItemSaveAs.Caption = "Save As";
            this.bvItemSaveAs.ImageIndex = 4;
            this.bvItemSaveAs.Name = "bvItemSaveAs";
            this.bvItemSaveAs.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemSaveAs_ItemClick);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // bvItemDocument
            // 
            this.bvItemDocument.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemDocument.Appearance.Options.UseFont = true;
            this.bvItemDocument.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemDocument.AppearanceHover.Options.UseFont = true;
            this.bvItemDocument.Caption = "Document";
            this.bvItemDocument.ImageIndex = 5;
            this.bvItemDocument.Name = "bvItemDocument";
            this.bvItemDocument.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemDocument_ItemClick);
            // 
            // backstageViewItemSeparator4
            // 
            this.backstageViewItemSeparator4.Name = "backstageViewItemSeparator4";
            // 
            // bvItemXGemConvert
            // 
            this.bvItemXGemConvert.Caption = "XGem Project Convert";
            this.bvItemXGemConvert.ImageIndex = 8;
            this.bvItemXGemConvert.Name = "bvItemXGemConvert";
            this.bvItemXGemConvert.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemXGemConvert_ItemClick);
            // 
            // backstageViewItemSeparator6
            // 
            this.backstageViewItemSeparator6.Name = "backstageViewItemSeparator6";
            // 
            // bvTabRecent
            // 
            this.bvTabRecent.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvTabRecent.Appearance.Options.UseFont = true;
            this.bvTabRecent.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvTabRecent.AppearanceHover.Options.UseFont = true;
            this.bvTabRecent.Caption = "Recent";
            this.bvTabRecent.ContentControl = this.backstageViewClientControl2;
            this.bvTabRecent.ImageIndex = 6;
            this.bvTabRecent.Name = "bvTabRecent";
            this.bvTabRecent.Selected = true;
            // 
            // backstageViewItemSeparator5
            // 
            this.backstageViewItemSeparator5.Name = "backstageViewItemSeparator5";
            // 
            // bvTabAbout
            // 
            this.bvTabAbout.Caption = "About";
            this.bvTabAbout.ImageIndex = 9;
            this.bvTabAbout.Name = "bvTabAbout";
            this.bvTabAbout.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvTabAbout_ItemClick);
            // 
            // bvItemExit
            // 
            this.bvItemExit.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemExit.Appearance.Options.UseFont = true;
            this.bvItemExit.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bvItemExit.AppearanceHover.Options.UseFont = true;
            this.bvItemExit.Caption = "Exit";
            this.bvItemExit.ImageIndex = 7;
            this.bvItemExit.Name = "bvItemExit";
            this.bvItemExit.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemExit_ItemClick);
            // 
            // iSvDvVal
            // 
            this.iSvDvVal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iSvDvVal.Caption = "SV/DVVAL";
            this.iSvDvVal.GroupIndex = 1;
            this.iSvDvVal.Id = 62;
            this.iSvDvVal.LargeImageIndex = 0;
            this.iSvDvVal.Name = "iSvDvVal";
            this.iSvDvVal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iSvDvVal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSvDvVal_ItemClick);
            // 
            // iReport
            // 
            this.iReport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iReport.Caption = "Report";
            this.iReport.GroupIndex = 1;
            this.iReport.Id = 63;
            this.iReport.LargeImageIndex = 2;
            this.iReport.Name = "iReport";
            this.iReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iReport_ItemClick);
            // 
            // iCollectionEvent
            // 
            this.iCollectionEvent.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iCollectionEvent.Caption = "Collection Event";
            this.iCollectionEvent.GroupIndex = 1;
            this.iCollectionEvent.Id = 64;
            this.iCollectionEvent.LargeImageIndex = 3;
            this.iCollectionEvent.Name = "iCollectionEvent";
            this.iCollectionEvent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iCollectionEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCollectionEvent_ItemClick);
            // 
            // iAlarm
            // 
            this.iAlarm.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iAlarm.Caption = "Alarm";
            this.iAlarm.GroupIndex = 1;
            this.iAlarm.Id = 65;
            this.iAlarm.LargeImageIndex = 4;
            this.iAlarm.Name = "iAlarm";
            this.iAlarm.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAlarm_ItemClick);
            // 
            // iSpool
            // 
            this.iSpool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iSpool.Caption = "Spool";
            this.iSpool.GroupIndex = 1;
            this.iSpool.Id = 66;
            this.iSpool.LargeImageIndex = 5;
            this.iSpool.Name = "iSpool";
            this.iSpool.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iSpool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSpool_ItemClick);
            // 
            // iRcmd
            // 
            this.iRcmd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iRcmd.Caption = "RCMD";
            this.iRcmd.GroupIndex = 1;
            this.iRcmd.Id = 67;
            this.iRcmd.LargeImageIndex = 6;
            this.iRcmd.Name = "iRcmd";
            this.iRcmd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iRcmd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRcmd_ItemClick);
            // 
            // iUnit
            // 
            this.iUnit.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iUnit.Caption = "Unit";
            this.iUnit.GroupIndex = 1;
            this.iUnit.Id = 68;
            this.iUnit.LargeImageIndex = 7;
            this.iUnit.Name = "iUnit";
            this.iUnit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUnit_ItemClick);
            // 
            // iConfig_Secs
            // 
            this.iConfig_Secs.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iConfig_Secs.Caption = "Configuration";
            this.iConfig_Secs.GroupIndex = 1;
            this.iConfig_Secs.Id = 69;
            this.iConfig_Secs.LargeImageIndex = 8;
            this.iConfig_Secs.Name = "iConfig_Secs";
            this.iConfig_Secs.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iConfig_Secs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iConfig_Secs_ItemClick);
            // 
            // iDataItemDic
            // 
            this.iDataItemDic.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iDataItemDic.Caption = "Data Item Dictionary";
            this.iDataItemDic.GroupIndex = 1;
            this.iDataItemDic.Id = 70;
            this.iDataItemDic.LargeImageIndex = 9;
            this.iDataItemDic.Name = "iDataItemDic";
            this.iDataItemDic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iDataItemDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDataItemDic_ItemClick);
            // 
            // iSecsMsg
            // 
            this.iSecsMsg.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iSecsMsg.Caption = "SECS Message";
            this.iSecsMsg.GroupIndex = 1;
            this.iSecsMsg.Id = 71;
            this.iSecsMsg.LargeImageIndex = 10;
            this.iSecsMsg.Name = "iSecsMsg";
            this.iSecsMsg.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iSecsMsg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSecsMsg_ItemClick);
            // 
            // iUserDefineMsg
            // 
            this.iUserDefineMsg.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iUserDefineMsg.Caption = "User-Defined Message";
            this.iUserDefineMsg.GroupIndex = 1;
            this.iUserDefineMsg.Id = 72;
            this.iUserDefineMsg.LargeImageIndex = 11;
            this.iUserDefineMsg.Name = "iUserDefineMsg";
            this.iUserDefineMsg.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iUserDefineMsg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUserDefineMsg_ItemClick);
            // 
            // iConfig_Sys
            // 
            this.iConfig_Sys.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iConfig_Sys.Caption = "Configuration";
            this.iConfig_Sys.GroupIndex = 1;
            this.iConfig_Sys.Id = 73;
            this.iConfig_Sys.LargeImageIndex = 12;
            this.iConfig_Sys.Name = "iConfig_Sys";
            this.iConfig_Sys.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iConfig_Sys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iConfig_Sys_ItemClick);
            // 
            // iModule
            // 
            this.iModule.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iModule.Caption = "Module";
            this.iModule.GroupIndex = 1;
            this.iModule.Id = 74;
            this.iModule.LargeImageIndex = 13;
            this.iModule.Name = "iModule";
            this.iModule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iModule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iModule_ItemClick);
            // 
            // iValidate
            // 
            this.iValidate.Caption = "Validate";
            this.iValidate.Id = 75;
            this.iValidate.LargeImageIndex = 14;
            this.iValidate.Name = "iValidate";
            this.iValidate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iValidate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iValidate_ItemClick);
            // 
            // iECV
            // 
            this.iECV.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iECV.Caption = "ECV";
            this.iECV.GroupIndex = 1;
            this.iECV.Id = 76;
            this.iECV.LargeImageIndex = 1;
            this.iECV.Name = "iECV";
            this.iECV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iECV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iECV_ItemClick);
            // 
            // barStaticItem_Status
            // 
            this.barStaticItem_Status.Id = 77;
            this.barStaticItem_Status.Name = "barStaticItem_Status";
            this.barStaticItem_Status.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // iEquipment
            // 
            this.iEquipment.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iEquipment.Caption = "Equipment";
            this.iEquipment.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iEquipment.GroupIndex = 1;
            this.iEquipment.Id = 81;
            this.iEquipment.LargeImageIndex = 9;
            this.iEquipment.Name = "iEquipment";
            this.iEquipment.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iEquipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEquipment_ItemClick);
            // 
            // iModeling
            // 
            this.iModeling.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iModeling.Caption = "Modeling";
            this.iModeling.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iModeling.GroupIndex = 1;
            this.iModeling.Id = 82;
            this.iModeling.LargeImageIndex = 8;
            this.iModeling.Name = "iModeling";
            this.iModeling.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iModeling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iModeling_ItemClick);
            // 
            // iStateModel
            // 
            this.iStateModel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iStateModel.Caption = "State Model";
            this.iStateModel.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iStateModel.GroupIndex = 1;
            this.iStateModel.Id = 83;
            this.iStateModel.LargeImageIndex = 7;
            this.iStateModel.Name = "iStateModel";
            this.iStateModel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iStateModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iStateModel_ItemClick);
            // 
            // iUpdate
            // 
            this.iUpdate.Caption = "Update";
            this.iUpdate.Id = 92;
            this.iUpdate.LargeImageIndex = 16;
            this.iUpdate.Name = "iUpdate";
            this.iUpdate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUpdate_ItemClick);
            // 
            // iHelp
            // 
            this.iHelp.Caption = "Help";
            this.iHelp.Id = 96;
            this.iHelp.LargeImageIndex = 15;
            this.iHelp.Name = "iHelp";
            this.iHelp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelp_ItemClick);
            // 
            // iReportLink
            // 
            this.iReportLink.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iReportLink.Caption = "Report Link";
            this.iReportLink.GroupIndex = 1;
            this.iReportLink.Id = 97;
            this.iReportLink.LargeImageIndex = 14;
            this.iReportLink.Name = "iReportLink";
            this.iReportLink.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iReportLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iReportLink_ItemClick);
            // 
            // iEventLink
            // 
            this.iEventLink.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iEventLink.Caption = "Event Link";
            this.iEventLink.GroupIndex = 1;
            this.iEventLink.Id = 98;
            this.iEventLink.LargeImageIndex = 14;
            this.iEventLink.Name = "iEventLink";
            this.iEventLink.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iEventLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEventLink_ItemClick);
            // 
            // iAbout
            // 
            this.iAbout.Caption = "About";
            this.iAbout.Id = 127;
            this.iAbout.LargeImageIndex = 17;
            this.iAbout.Name = "iAbout";
            this.iAbout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAbout_ItemClick);
            // 
            // iEptModeling
            // 
            this.iEptModeling.ActAsDropDown = true;
            this.iEptModeling.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iEptModeling.Caption = "Modeling";
            this.iEptModeling.Id = 9;
            this.iEptModeling.LargeImageIndex = 8;
            this.iEptModeling.Name = "iEptModeling";
            this.iEptModeling.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.iEptModeling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EptModeling_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Apply EPT";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.LargeImageIndex = 16;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // ribbonImageCollectionLarge
            // 
            this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "XGem_SV.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "XGem_ECV.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "XGem_RPTID.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "XGem_CEID.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "XGem_ALARM.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "XGem_SPOOL.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "XGem_RCMD.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "XGem_UNIT.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "XGem_XComConfig.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(9, "XGem_DataItemDic.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(10, "XGem_SECS.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(11, "XGem_USER.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(12, "XGem_ProcessConfig.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(13, "XGem_Module.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(14, "XGem_Validation.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(15, "help.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(16, "update.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(17, "Configuration_Tool_icon_About_32.png");
            // 
            // homeRibbonPage
            // 
            this.homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.GemRibbonPageGroup,
            this.SecsRibbonPageGroup,
            this.skinsRibbonPageGroup,
            this.exitRibbonPageGroup});
            this.homeRibbonPage.Name = "homeRibbonPage";
            this.homeRibbonPage.Text = "XGem";
            // 
            // GemRibbonPageGroup
            // 
            this.GemRibbonPageGroup.ItemLinks.Add(this.iSvDvVal);
            this.GemRibbonPageGroup.ItemLinks.Add(this.iECV);
            this.GemRibbonPageGroup.ItemLinks.Add(this.iReport);
            this.GemRibbonPageGroup.ItemLinks.Add(this.iCollectionEvent);
            this.GemRibbonPageGroup.ItemLinks.Add(this.iAlarm);
            this.GemRibbonPageGroup.ItemLinks.Add(this.iSpool);
            this.GemRibbonPageGroup.ItemLinks.Add(this.iRcmd);
            this.GemRibbonPageGroup.ItemLinks.Add(this.iUnit);
            this.GemRibbonPageGroup.Name = "GemRibbonPageGroup";
            this.GemRibbonPageGroup.ShowCaptionButton = false;
            this.GemRibbonPageGroup.Text = "GEM";
            // 
            // SecsRibbonPageGroup
            // 
            this.SecsRibbonPageGroup.ItemLinks.Add(this.iConfig_Secs);
            this.SecsRibbonPageGroup.ItemLinks.Add(this.iDataItemDic);
            this.SecsRibbonPageGroup.ItemLinks.Add(this.iSecsMsg);
            this.SecsRibbonPageGroup.ItemLinks.Add(this.iUserDefineMsg);
            this.SecsRibbonPageGroup.Name = "SecsRibbonPageGroup";
            this.SecsRibbonPageGroup.ShowCaptionButton = false;
            this.SecsRibbonPageGroup.Text = "SECS Communication";
            // 
            // skinsRibbonPageGroup
            // 
            this.skinsRibbonPageGroup.ItemLinks.Add(this.iConfig_Sys);
            this.skinsRibbonPageGroup.ItemLinks.Add(this.iModule);
            this.skinsRibbonPageGroup.Name = "skinsRibbonPageGroup";
            this.skinsRibbonPageGroup.ShowCaptionButton = false;
            this.skinsRibbonPageGroup.Text = "Process";
            // 
            // exitRibbonPageGroup
            // 
            this.exitRibbonPageGroup.ItemLinks.Add(this.iValidate);
            this.exitRibbonPageGroup.ItemLinks.Add(this.iUpdate);
            this.exitRibbonPageGroup.ItemLinks.Add(this.iHelp);
            this.exitRibbonPageGroup.ItemLinks.Add(this.iAbout);
            this.exitRibbonPageGroup.Name = "exitRibbonPageGroup";
            this.exitRibbonPageGroup.ShowCaptionButton = false;
            this.exitRibbonPageGroup.Text = "Addtional";
            // 
            // xgem300RibbonPage
            // 
            this.xgem300RibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.Gem300PageGroup});
            this.xgem300RibbonPage.Name = "xgem300RibbonPage";
            this.xgem300RibbonPage.Text = "XGem300";
            // 
            // Gem300PageGroup
            // 
            this.Gem300PageGroup.ItemLinks.Add(this.iEquipment);
            this.Gem300PageGroup.ItemLinks.Add(this.iModeling);
            this.Gem300PageGroup.ItemLinks.Add(this.iStateModel);
            this.Gem300PageGroup.ItemLinks.Add(this.iReportLink);
            this.Gem300PageGroup.ItemLinks.Add(this.iEventLink);
            this.Gem300PageGroup.Name = "Gem300PageGroup";
            this.Gem300PageGroup.Text = "300mm Built-In Data";
            // 
            // EPTribbonPage
            // 
            this.EPTribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.EPTribbonPage.Name = "EPTribbonPage";
            this.EPTribbonPage.Text = "EPT";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.iEptModeling);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "EPT";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem_Status);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 721);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1105, 31);
            // 
            // appMenu
            // 
            this.appMenu.Name = "appMenu";
            this.appMenu.Ribbon = this.ribbonControl;
            this.appMenu.ShowRightPane = true;
            // 
            // mainContainer
            // 
            this.mainContainer.AppearanceCaption.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainContainer.AppearanceCaption.ForeColor = System.Drawing.Color.Orange;
            this.mainContainer.AppearanceCaption.Options.UseFont = true;
            this.mainContainer.AppearanceCaption.Options.UseForeColor = true;
            this.mainContainer.Controls.Add(this.mainPanel);
            this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainer.Location = new System.Drawing.Point(0, 147);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Size = new System.Drawing.Size(1105, 407);
            this.mainContainer.TabIndex = 0;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.backstageViewControl1);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(2, 25);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1101, 380);
            this.mainPanel.TabIndex = 1;
            // 
            // elementHost_BackgroundCtl
            // 
            this.elementHost_BackgroundCtl.Location = new System.Drawing.Point(0, 154);
            this.elementHost_BackgroundCtl.Name = "elementHost_BackgroundCtl";
            this.elementHost_BackgroundCtl.Size = new System.Drawing.Size(343, 390);
            this.elementHost_BackgroundCtl.TabIndex = 1;
            this.elementHost_BackgroundCtl.Text = "elementHost_BackgroundCtl";
            this.elementHost_BackgroundCtl.Child = this.backgroundCtl;
            // 
            // dockManager
            // 
            this.dockManager.Controller = this.barAndDockingController;
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockManager_StartDocking);
            this.dockManager.PopupMenuShowing += new DevExpress.XtraBars.Docking.PopupMenuShowingEventHandler(this.dockManager_PopupMenuShowing);
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel_Log;
            this.panelContainer1.Controls.Add(this.dockPanel_Log);
            this.panelContainer1.Controls.Add(this.dockPanel_ValidationResult);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("2799d31d-8f55-482e-b33a-330d8c51ceea");
            this.panelContainer1.Location = new System.Drawing.Point(0, 554);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(200, 167);
            this.panelContainer1.Size = new System.Drawing.Size(1105, 167);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel_Log
            // 
            this.dockPanel_Log.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_Log.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel_Log.FloatVertical = true;
            this.dockPanel_Log.ID = new System.Guid("607e65c4-db83-4f2b-9090-307ed12c43fc");
            this.dockPanel_Log.Location = new System.Drawing.Point(4, 23);
            this.dockPanel_Log.Name = "dockPanel_Log";
            this.dockPanel_Log.Options.ShowCloseButton = false;
            this.dockPanel_Log.OriginalSize = new System.Drawing.Size(1096, 30);
            this.dockPanel_Log.Size = new System.Drawing.Size(1097, 112);
            this.dockPanel_Log.Text = "Log";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gridControl_Output);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1097, 112);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gridControl_Output
            // 
            this.gridControl_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Output.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Output.MainView = this.gridView_Output;
            this.gridControl_Output.Name = "gridControl_Output";
            this.gridControl_Output.Size = new System.Drawing.Size(1097, 112);
            this.gridControl_Output.TabIndex = 4;
            this.gridControl_Output.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Output});
            // 
            // gridView_Output
            // 
            this.gridView_Output.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOutputTime,
            this.colOutputMessage});
            this.gridView_Output.GridControl = this.gridControl_Output;
            this.gridView_Output.Name = "gridView_Output";
            this.gridView_Output.OptionsBehavior.Editable = false;
            this.gridView_Output.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Output.OptionsView.ShowColumnHeaders = false;
            this.gridView_Output.OptionsView.ShowGroupPanel = false;
            this.gridView_Output.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Output.OptionsView.ShowIndicator = false;
            this.gridView_Output.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Output.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_Output_CustomDrawCell);
            this.gridView_Output.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_Output_PopupMenuShowing);
            // 
            // colOutputTime
            // 
            this.colOutputTime.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colOutputTime.AppearanceCell.Options.UseFont = true;
            this.colOutputTime.Caption = "Time";
            this.colOutputTime.DisplayFormat.FormatString = "HH:mm:ss";
            this.colOutputTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOutputTime.FieldName = "Time";
            this.colOutputTime.Name = "colOutputTime";
            this.colOutputTime.OptionsColumn.FixedWidth = true;
            this.colOutputTime.Visible = true;
            this.colOutputTime.VisibleIndex = 0;
            this.colOutputTime.Width = 70;
            // 
            // colOutputMessage
            // 
            this.colOutputMessage.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colOutputMessage.AppearanceCell.Options.UseFont = true;
            this.colOutputMessage.Caption = "Message";
            this.colOutputMessage.FieldName = "Message";
            this.colOutputMessage.Name = "colOutputMessage";
            this.colOutputMessage.Visible = true;
            this.colOutputMessage.VisibleIndex = 1;
            this.colOutputMessage.Width = 919;
            // 
            // dockPanel_ValidationResult
            // 
            this.dockPanel_ValidationResult.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_ValidationResult.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel_ValidationResult.FloatVertical = true;
            this.dockPanel_ValidationResult.ID = new System.Guid("de0c1c09-01f8-4a99-9e57-0f73d6146a0d");
            this.dockPanel_ValidationResult.Location = new System.Drawing.Point(4, 23);
            this.dockPanel_ValidationResult.Name = "dockPanel_ValidationResult";
            this.dockPanel_ValidationResult.Options.ShowCloseButton = false;
            this.dockPanel_ValidationResult.OriginalSize = new System.Drawing.Size(1096, 30);
            this.dockPanel_ValidationResult.Size = new System.Drawing.Size(1097, 112);
            this.dockPanel_ValidationResult.Text = "Validation Result";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gridControl_ValidationResult);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1097, 112);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // gridControl_ValidationResult
            // 
            this.gridControl_ValidationResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ValidationResult.Location = new System.Drawing.Point(0, 0);
            this.gridControl_ValidationResult.MainView = this.gridView_ValidationResult;
            this.gridControl_ValidationResult.Name = "gridControl_ValidationResult";
            this.gridControl_ValidationResult.Size = new System.Drawing.Size(1097, 112);
            this.gridControl_ValidationResult.TabIndex = 5;
            this.gridControl_ValidationResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ValidationResult});
            // 
            // gridView_ValidationResult
            // 
            this.gridView_ValidationResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategory,
            this.colMessage});
            this.gridView_ValidationResult.GridControl = this.gridControl_ValidationResult;
            this.gridView_ValidationResult.Name = "gridView_ValidationResult";
            this.gridView_ValidationResult.OptionsBehavior.Editable = false;
            this.gridView_ValidationResult.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_ValidationResult.OptionsCustomization.AllowColumnResizing = false;
            this.gridView_ValidationResult.OptionsCustomization.AllowFilter = false;
            this.gridView_ValidationResult.OptionsCustomization.AllowGroup = false;
            this.gridView_ValidationResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_ValidationResult.OptionsView.ShowGroupPanel = false;
            this.gridView_ValidationResult.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_ValidationResult.OptionsView.ShowIndicator = false;
            this.gridView_ValidationResult.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_ValidationResult.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_ValidationResult_PopupMenuShowing);
            this.gridView_ValidationResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_ValidationResult_MouseDown);
            // 
            // colCategory
            // 
            this.colCategory.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colCategory.AppearanceCell.Options.UseFont = true;
            this.colCategory.AppearanceCell.Options.UseTextOptions = true;
            this.colCategory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCategory.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colCategory.AppearanceHeader.Options.UseFont = true;
            this.colCategory.AppearanceHeader.Options.UseTextOptions = true;
            this.colCategory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "ControlType";
            this.colCategory.MinWidth = 110;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.FixedWidth = true;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 0;
            this.colCategory.Width = 110;
            // 
            // colMessage
            // 
            this.colMessage.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colMessage.AppearanceCell.Options.UseFont = true;
            this.colMessage.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colMessage.AppearanceHeader.Options.UseFont = true;
            this.colMessage.AppearanceHeader.Options.UseTextOptions = true;
            this.colMessage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMessage.Caption = "Result";
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 1;
            this.colMessage.Width = 879;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.iCollContext;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Clear});
            this.barManager.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1105, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 752);
            this.barDockControlBottom.Size = new System.Drawing.Size(1105, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 752);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1105, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 752);
            // 
            // iCollContext
            // 
            this.iCollContext.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iCollContext.ImageStream")));
            this.iCollContext.Images.SetKeyName(0, "clear.png");
            // 
            // barButtonItem_Clear
            // 
            this.barButtonItem_Clear.Caption = "Clear";
            this.barButtonItem_Clear.Id = 6;
            this.barButtonItem_Clear.ImageIndex = 0;
            this.barButtonItem_Clear.Name = "barButtonItem_Clear";
            this.barButtonItem_Clear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Clear_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Clear)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 752);
            this.Controls.Add(this.elementHost_BackgroundCtl);
            this.Controls.Add(this.mainContainer);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "XGem Configuration Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            this.backstageViewClientControl2.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).EndInit();
            this.mainContainer.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel_Log.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Output)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Output)).EndInit();
            this.dockPanel_ValidationResult.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ValidationResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ValidationResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
