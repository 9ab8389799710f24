namespace IxveTro
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage homeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GemRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup SecsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup skinsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup exitRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.Utils.ImageCollection ribbonImageCollection;
        private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        private DevExpress.XtraBars.BarButtonItem iSvDvVal;
        private DevExpress.XtraBars.BarButtonItem iReport;
        private DevExpress.XtraBars.BarButtonItem iCollectionEvent;
        private DevExpress.XtraBars.BarButtonItem iAlarm;
        private DevExpress.XtraBars.BarButtonItem iSpool;
        private DevExpress.XtraBars.BarButtonItem iRcmd;
        private DevExpress.XtraBars.BarButtonItem iUnit;
        private DevExpress.XtraBars.BarButtonItem iConfig_Secs;
        private DevExpress.XtraBars.BarButtonItem iDataItemDic;
        private DevExpress.XtraBars.BarButtonItem iSecsMsg;
        private DevExpress.XtraBars.BarButtonItem iUserDefineMsg;
        private DevExpress.XtraBars.BarButtonItem iConfig_Sys;
        private DevExpress.XtraBars.BarButtonItem iModule;
        private DevExpress.XtraBars.BarButtonItem iValidate;
        private DevExpress.XtraEditors.GroupControl mainContainer;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bvTabNew;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemOpen;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemClose;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemSave;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemSaveAs;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemDocument;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bvTabRecent;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator5;
        private IxveTro.UserCtl.NewFileControl newFileControl;
        private IxveTro.UserCtl.RecentItemsControl recentItemsControl;
        private System.Windows.Forms.Panel mainPanel;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Log;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ValidationResult;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarButtonItem iECV;
        private DevExpress.XtraGrid.GridControl gridControl_Output;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Output;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputMessage;
        private System.Windows.Forms.Integration.ElementHost elementHost_BackgroundCtl;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Status;
        private IxveTro.UserCtl.BackgroundCtl backgroundCtl;
        private DevExpress.XtraGrid.GridControl gridControl_ValidationResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ValidationResult;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Clear;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.Utils.ImageCollection iCollContext;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemExit;
        private DevExpress.XtraBars.BarButtonItem iEquipment;
        private DevExpress.XtraBars.BarButtonItem iModeling;
        private DevExpress.XtraBars.BarButtonItem iStateModel;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage xgem300RibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Gem300PageGroup;
        private DevExpress.XtraBars.BarButtonItem iUpdate;
        private DevExpress.XtraBars.BarButtonItem iHelp;
        private DevExpress.XtraBars.BarButtonItem iReportLink;
        private DevExpress.XtraBars.BarButtonItem iEventLink;
        private IxveTro.UserCtl.RecentItemsControl recentItemsControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemXGemConvert;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator6;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvTabAbout;
        private DevExpress.XtraBars.BarButtonItem iAbout;
        private DevExpress.XtraBars.BarButtonItem iEptModeling;
        private DevExpress.XtraBars.Ribbon.RibbonPage EPTribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;

        public IxveTro.Dialog.ImportExportFrm _excelForm;
        public bool _firstLoading;
        private bool _stopValidation;
        private long _validationErrorCount;
        private bool EPTCheck;
        private System.Resources.ResourceManager resource;
        private System.Resources.ResourceManager resourceGem;
        private System.Resources.ResourceManager resourceGem300;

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
    }
}
