/*
 * Declares the state of a viewer that derives from ViewerBase and is laid out on two tab pages,
 * one for collection events and one for namelist requests. Each page holds split containers,
 * several grids, reorder buttons and a property grid with its description panel, while a bar
 * manager carries the popup menus and their button items. A few plain fields hold edit flags, drag
 * state and a resource lookup for the viewer. Dispose releases the component container before
 * handing off to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;
using IxveTro;
using System.Resources;


namespace IxveTro.UIModules
{
    public partial class CollectionEventViewer : ViewerBase
    {
        /// <summary>
        /// Container for non-control components. It can stay null, so Dispose checks it before
        /// releasing it.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts the bar button items and popup menus below. The four dock controls that follow are
        /// the docking areas this manager uses around the viewer.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        /// <summary>
        /// Three popup menus are declared: this general one, popupMenu_LinkedRPTID, and further
        /// down popupMenu_Namelist and popupMenu_LinkedVID. Button items with a matching suffix are
        /// declared next to each menu.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Copy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Paste;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete_LinkedRPTID;
        private DevExpress.XtraBars.PopupMenu popupMenu_LinkedRPTID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save_LinkedRPTID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import_LinkedRPTID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export_LinkedRPTID;
        /// <summary>
        /// Image collection held by the viewer next to the context-menu items.
        /// </summary>
        private DevExpress.Utils.ImageCollection iCollContext;
        /// <summary>
        /// The tab control holds two declared pages, collection event and namelist request, and
        /// each page gets its own set of split containers and grids.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CollectionEvent;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_NamelistRequest;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        /// <summary>
        /// The CEID, RPTID, VID and namelist CEID grids use the custom grid control and view types
        /// from IxveTro.UserCtl. The PreCEID, linked RPTID and linked VID grids use the stock
        /// DevExpress GridControl and GridView.
        /// </summary>
        private IxveTro.UserCtl.CustomGridControl gridControl_CEID;
        private IxveTro.UserCtl.CustomGridView gridView_CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colPreDef;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colCEID;
        /// <summary>
        /// A spin-edit repository item gives numeric up/down editing wherever it is assigned, here
        /// for CEID values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// A second grid placed with groupControl1. It has its own spin-edit item and column set
        /// that mirrors the CEID columns with a _PreCEID suffix.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_PreCEID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PreCEID;
        private DevExpress.XtraGrid.Columns.GridColumn colPreDef_PreCEID;
        private DevExpress.XtraGrid.Columns.GridColumn colCEID_PreCEID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_PreCEID;
        private DevExpress.XtraGrid.Columns.GridColumn colName_PreCEID;
        private DevExpress.XtraGrid.Columns.GridColumn colEnabled_PreCEID;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc_PreCEID;

        /// <summary>
        /// Extra grid views declared beside the named ones; nothing here ties them to a specific
        /// grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Four buttons sit beside the collection event grids. The namelist page has its own set of
        /// four: simpleButton1 to simpleButton3 and btnTop2.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnBottom;
        private DevExpress.XtraEditors.SimpleButton btnLower;
        private DevExpress.XtraEditors.SimpleButton btnUpper;
        private DevExpress.XtraEditors.SimpleButton btnTop;
        private DevExpress.XtraGrid.GridControl gridControl_LinkedRPTID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_LinkedRPTID;
        private DevExpress.XtraGrid.Columns.GridColumn colRPTID_LinkedRPTID;
        private DevExpress.XtraGrid.Columns.GridColumn colRPTIDName_LinkedRPTID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private IxveTro.UserCtl.CustomGridControl gridControl_RPTID;
        private IxveTro.UserCtl.CustomGridView gridView_RPTID;
        private DevExpress.XtraGrid.Columns.GridColumn colRPTID;
        private DevExpress.XtraGrid.Columns.GridColumn colRPTIDName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Property grid for the selected item, with editor rows for CEID, name, enabled and
        /// description. The spin, check and text repository items declared nearby supply the
        /// in-place editors those rows use.
        /// </summary>
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_CEID_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Enabled_Prop;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCEID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesc;

        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;

        /// <summary>
        /// The namelist page mirrors the collection event page with generic field names such as
        /// gridColumn3 and editorRow1. Their numbers don't line up with the first page's fields, so
        /// match them by type and position, not by name.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private IxveTro.UserCtl.CustomGridControl gridControl_CEID_Namelist;
        private IxveTro.UserCtl.CustomGridView gridView_CEID_Namelist;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl_PreCEID_Namelist;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PreCEID_Namelist;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnTop2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panel2;
        private IxveTro.UserCtl.CustomPropertyGrid PropertyGridControl_Namelist;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl2;

        /// <summary>
        /// The linked VID grid has index, condition, class, name and description columns.
        /// gridControl_VID is the custom-grid list alongside it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_LinkedVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colVID_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colClass_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colVIDName_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc_LinkedVID;
        private IxveTro.UserCtl.CustomGridControl gridControl_VID;
        private IxveTro.UserCtl.CustomGridView gridView_VID;
        private DevExpress.XtraGrid.Columns.GridColumn colVID;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colVIDName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colCondition_LinkedVID;
        /// <summary>
        /// Namelist menus: popupMenu_Namelist comes with save, import and export items, and
        /// popupMenu_LinkedVID with unlink and a second save, import and export set. The two
        /// link-container items and the workspace menu item are declared here too.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu_Namelist;
        private DevExpress.XtraBars.BarButtonItem barNamelistButtonItem_Save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarWorkspaceMenuItem barWorkspaceMenuItem1;
        private DevExpress.XtraBars.BarButtonItem barNamelistButtonItem_Import;
        private DevExpress.XtraBars.BarButtonItem barNamelistButtonItem_Export;
        private DevExpress.XtraBars.PopupMenu popupMenu_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barNamelistButtonItem_Unlink;
        private DevExpress.XtraBars.BarButtonItem barNamelistButtonItem2_Save;
        private DevExpress.XtraBars.BarButtonItem barNamelistButtonItem2_Import;
        private DevExpress.XtraBars.BarButtonItem barNamelistButtonItem2_Export;
        private DevExpress.XtraGrid.Columns.GridColumn colVID_Index;

        /// <summary>
        /// DevExpress WorkspaceManager, which can capture and apply control layouts as named
        /// workspaces.
        /// </summary>
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraGrid.Columns.GridColumn colUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Use;
        /// <summary>
        /// The "Use" row and editorRow5 are PGridEditorRow, the row type meant for property-grid
        /// controls. The other editor rows are plain EditorRow.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.PGridEditorRow rowUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraVerticalGrid.Rows.PGridEditorRow editorRow5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Name;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Name_Prop;
        /// <summary>
        /// Flag for an edit in progress on the PreCEID side. It starts false like every bool field.
        /// </summary>
        private bool isNowEditingPreCEID;
        /// <summary>
        /// Drag state: a cursor for a dragged row and the GridHitInfo (a DevExpress hit-test
        /// result) recorded where a drag began. Both start null, so code reading them must allow
        /// for no drag having started.
        /// </summary>
        private Cursor _dragRowCursor;
        private GridHitInfo _dragStartHitInfo;
        /// <summary>
        /// Flag for an edit in progress in a property grid. It starts false.
        /// </summary>
        private bool isNowEditingPropertyGrid;
        /// <summary>
        /// ResourceManager that looks up resources by name for the viewer.
        /// </summary>
        private ResourceManager resourceGem;


        /// <summary>
        /// Standard disposable pattern: release owned components, then let the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not from a finalizer, so managed
            // components are released only then. The null check covers a viewer whose component
            // container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, so the base class always releases its own resources even when
            // disposing is false.
            base.Dispose(disposing);
        }
    }
}
