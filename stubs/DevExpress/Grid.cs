// Stand-in for the DevExpress WinForms suite (not served by any registry): the data grid. A
// GridControl hosts one DataGridView bound to the DataSource; GridView maps its columns, row
// handles (row indexes in the list), focus, selection, in-place editors from repository items,
// hit testing, view info, custom drawing and the popup menu events onto it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>The DataGridView inside a GridControl; it hands drag and mouse events on to the grid control.</summary>
    internal partial class GridHost : DataGridView
    {
        readonly GridControl owner;
        internal GridHost(GridControl owner)
        {
            this.owner = owner;
            Dock = DockStyle.Fill; AutoGenerateColumns = false; ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false; SelectionMode = DataGridViewSelectionMode.FullRowSelect; BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None; RowHeadersWidth = 24; EditMode = DataGridViewEditMode.EditProgrammatically; StandardTab = true;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; ColumnHeadersHeight = 22;
            RowTemplate.Height = 20; AllowUserToOrderColumns = false; ShowCellToolTips = false;
            // Its own binding context: rows exist as soon as the data source is set, on a form or not.
            BindingContext = new BindingContext();
        }
        protected override void OnDragEnter(DragEventArgs e) { base.OnDragEnter(e); owner.Raise(c => c.OnDragEnterCore(e)); }
        protected override void OnDragOver(DragEventArgs e) { base.OnDragOver(e); owner.Raise(c => c.OnDragOverCore(e)); }
        protected override void OnDragDrop(DragEventArgs e) { base.OnDragDrop(e); owner.Raise(c => c.OnDragDropCore(e)); }
        protected override void OnDragLeave(EventArgs e) { base.OnDragLeave(e); owner.Raise(c => c.OnDragLeaveCore(e)); }
        protected override void OnGiveFeedback(GiveFeedbackEventArgs e) { base.OnGiveFeedback(e); owner.Raise(c => c.OnGiveFeedbackCore(e)); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); owner.Raise(c => c.OnClickCore(e)); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); owner.Raise(c => c.OnDoubleClickCore(e)); }
        // A press takes the keyboard focus even while nothing in the window has it (Mono's click does not then).
        protected override void OnMouseDown(MouseEventArgs e) { Focus(); var v = owner.MainView as GridView; if (v == null || !v.HandleMouseDown(e)) BaseMouseDown(e, v); owner.Raise(c => c.OnMouseDownCore(e)); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); owner.Raise(c => c.OnMouseUpCore(e)); (owner.MainView as GridView)?.HandleMouseUp(e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); owner.Raise(c => c.OnMouseMoveCore(e)); (owner.MainView as GridView)?.RaiseMouse(e, false); }
        protected override void OnKeyDown(KeyEventArgs e) { owner.Raise(c => c.OnKeyDownCore(e)); if (!e.Handled) (owner.MainView as GridView)?.HandleKeyDown(e); if (!e.Handled) base.OnKeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); owner.Raise(c => c.OnKeyPressCore(e)); (owner.MainView as GridView)?.HandleKeyPress(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); owner.MainView?.RaiseGotFocus(); }
        // Mono's grid binds its rows again when its window is made (a tab page shown the first time).
        protected override void OnHandleCreated(EventArgs e) { if (owner.MainView is ColumnView v) v.Rebind(() => base.OnHandleCreated(e)); else base.OnHandleCreated(e); }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
        // Enter in an open cell editor reaches the editor (which commits it) instead of moving the grid to the next row.
        protected override bool ProcessDialogKey(Keys keyData) { return !(keyData == Keys.Enter && (owner.MainView as GridView)?.IsEditing == true) && base.ProcessDialogKey(keyData); }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); (owner.MainView as GridView)?.PaintNewItemRow(e.Graphics); }
    }

    /// <summary>A grid: shows its MainView's columns over the rows of DataSource.</summary>
    public partial class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        internal readonly GridHost Host;
        readonly InfoCollection available = new InfoCollection();
        object dataSource; BaseView mainView;
        public GridControl()
        {
            Host = new GridHost(this);
            Controls.Add(Host);
            RegisterAvailableViewsCore(available);
        }
        internal void Raise(Action<GridControl> a) { a(this); }
        internal void OnDragEnterCore(DragEventArgs e) { OnDragEnter(e); }
        internal void OnDragOverCore(DragEventArgs e) { OnDragOver(e); }
        internal void OnDragDropCore(DragEventArgs e) { OnDragDrop(e); }
        internal void OnDragLeaveCore(EventArgs e) { OnDragLeave(e); }
        internal void OnGiveFeedbackCore(GiveFeedbackEventArgs e) { OnGiveFeedback(e); }
        internal void OnClickCore(EventArgs e) { OnClick(e); }
        internal void OnDoubleClickCore(EventArgs e) { OnDoubleClick(e); }
        internal void OnMouseDownCore(MouseEventArgs e) { OnMouseDown(e); }
        internal void OnMouseUpCore(MouseEventArgs e) { OnMouseUp(e); }
        internal void OnMouseMoveCore(MouseEventArgs e) { OnMouseMove(e); }
        internal void OnKeyDownCore(KeyEventArgs e) { OnKeyDown(e); }
        internal void OnKeyPressCore(KeyPressEventArgs e) { OnKeyPress(e); }
        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; Host.AllowDrop = value; } }
        public override bool Focused => ContainsFocus;
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (MainView as ColumnView)?.Bind(); }
        }
        public BaseView MainView
        {
            get { return mainView ?? (mainView = CreateDefaultView()); }
            set { mainView = value; if (value != null) { value.GridControl = this; (value as ColumnView)?.Bind(); } }
        }
        public BaseView FocusedView => MainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// The level nodes and the views in ViewCollection are only kept. No detail views are
        /// created or shown, unlike DevExpress, where a level node names a relation and master rows
        /// open detail views for it.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        /// <summary>
        /// Only stored: no navigator bar appears, unlike DevExpress, which shows one along the
        /// grid's bottom edge while this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }
        protected virtual void RegisterAvailableViewsCore(InfoCollection collection) { collection.Add(new GridInfoRegistrator()); }
        /// <summary>Creates a view by the name a registrator gives it.</summary>
        public BaseView CreateView(string name)
        {
            for (int i = available.Count - 1; i >= 0; i--)
                if (available[i].ViewName == name) { var v = available[i].CreateView(this); v.GridControl = this; return v; }
            return new GridView(this);
        }
        public override void Refresh() { base.Refresh(); (MainView as ColumnView)?.RefreshData(); }
        /// <summary>
        /// BeginInit suspends nothing, so a DataSource or MainView set between the two calls binds
        /// at once and binds again in EndInit. DevExpress defers that work until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { (MainView as ColumnView)?.Bind(); }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : CollectionBase
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) List.Add(n); }
    }
    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] => (BaseView)List[index];
        public void AddRange(BaseView[] views) { foreach (var v in views) List.Add(v); }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    public class BaseInfoRegistrator
    {
        public virtual string ViewName => "BaseView";
        public virtual BaseView CreateView(GridControl grid) { return new GridView(grid); }
    }
    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";
        public override BaseView CreateView(GridControl grid) { return new GridView(grid); }
    }
    public class InfoCollection : CollectionBase
    {
        public BaseInfoRegistrator this[int index] => (BaseInfoRegistrator)List[index];
        public int Add(BaseInfoRegistrator info) { return List.Add(info); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        /// <summary>
        /// Never read here. AllowSort has no effect because the columns are built not sortable, and
        /// AllowMove has no effect because the host never lets columns be reordered.
        /// </summary>
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        /// <summary>
        /// Never read: every column can take the current cell. In DevExpress, a column with
        /// AllowFocus false cannot be focused.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }
    public class OptionsColumnFilter { public bool AllowFilter { get; set; } = true; }

    /// <summary>A grid column: shows the FieldName property of each row.</summary>
    public class GridColumn : Component
    {
        bool visible; int visibleIndex = -1, width = 75; string caption, fieldName = "";
        internal ColumnView View;
        internal DataGridViewColumn GridCol;
        public GridColumn() { AppearanceCell.Changed += (s, e) => Update(); AppearanceHeader.Changed += (s, e) => Update(); }
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Update(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Update(); } }
        public string CustomizationCaption { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; if (!value) visibleIndex = -1; View?.Rebuild(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; View?.Rebuild(); } }
        public int Width { get { return GridCol?.Width ?? width; } set { width = value; if (GridCol != null) GridCol.Width = Math.Max(5, value); } }
        public int MinWidth { get; set; } = 20;
        public int ColumnHandle => View?.Columns.IndexOf(this) ?? -1;
        public int AbsoluteIndex => ColumnHandle;
        public RepositoryItem ColumnEdit { get; set; }
        public object Tag { get; set; }
        public Type ColumnType { get; internal set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public void BestFit() { GridCol?.DataGridView?.AutoResizeColumn(GridCol.Index, DataGridViewAutoSizeColumnMode.AllCells); }
        public override string ToString() { return Caption; }
        internal void Update()
        {
            var c = GridCol; if (c == null) return;
            c.HeaderText = Caption; c.DataPropertyName = fieldName; c.Name = Name ?? fieldName;
            c.Resizable = OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
            c.MinimumWidth = Math.Max(2, MinWidth);
            var st = c.DefaultCellStyle;
            if (AppearanceCell.HasFont) st.Font = AppearanceCell.Font;
            if (!AppearanceCell.ForeColor.IsEmpty) st.ForeColor = AppearanceCell.ForeColor;
            if (!AppearanceCell.BackColor.IsEmpty) st.BackColor = AppearanceCell.BackColor;
            if (AppearanceCell.Options.UseTextOptions) st.Alignment = ToAlign(AppearanceCell.TextOptions);
            var hs = c.HeaderCell.Style;
            if (AppearanceHeader.HasFont) hs.Font = AppearanceHeader.Font;
            if (AppearanceHeader.Options.UseTextOptions) hs.Alignment = ToAlign(AppearanceHeader.TextOptions);
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)) st.Format = DisplayFormat.FormatString;
        }
        static DataGridViewContentAlignment ToAlign(TextOptions t)
        {
            int col = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = t.VAlignment == VertAlignment.Top ? 0 : t.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (DataGridViewContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] { get { foreach (GridColumn c in List) if (c.FieldName == fieldName) return c; return null; } }
        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public int Add(GridColumn c) { return List.Add(c); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public GridColumn AddVisible(string fieldName) { return AddVisible(fieldName, fieldName); }
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption, Name = "col" + fieldName };
            List.Add(c); c.VisibleIndex = Count - 1;
            return c;
        }
        public int IndexOf(GridColumn c) { return List.IndexOf(c); }
        public bool Contains(GridColumn c) { return List.Contains(c); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; view.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view.Rebuild(); }
        protected override void OnClearComplete() { view.Rebuild(); }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        FindControlFindButton, FindControlClearButton, MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone,
        MenuFooterSumFormat, MenuFooterMinFormat, MenuFooterMaxFormat, MenuFooterCountFormat, MenuFooterAverageFormat, MenuColumnSortAscending,
        MenuColumnSortDescending, MenuColumnGroup, MenuColumnUnGroup, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilter,
        MenuColumnClearFilter, MenuColumnBestFitAllColumns, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping,
        MenuColumnGroupBox, MenuColumnAutoFilterRowHide, MenuColumnAutoFilterRowShow, MenuColumnFilterEditor, MenuColumnClearSorting,
        MenuColumnFindFilterShow, MenuColumnFindFilterHide, MenuColumnRemoveColumn, MenuColumnHideColumn, MenuColumnCustomization,
        MenuColumnGroupBy, MenuColumnUngroup, MenuFooterSortCount, GridGroupPanelText, GridNewRowText, GridOutlookIntervals,
        PopupFilterAll, PopupFilterCustom, PopupFilterBlanks, PopupFilterNonBlanks, CustomizationCaption, CustomizationColumns,
        CustomizationBands, FilterPanelCustomizeButton, ColumnViewExceptionMessage, CustomFilterDialogFormCaption, CustomFilterDialogCaption,
        CustomFilterDialogRadioAnd, CustomFilterDialogRadioOr, CustomFilterDialogOkButton, CustomFilterDialogClearFilter, CustomFilterDialog2FieldCheck,
        CustomFilterDialogCancelButton, CustomFilterDialogConditionEQU, CustomFilterDialogConditionNEQ, CustomFilterDialogConditionGT,
        CustomFilterDialogConditionGTE, CustomFilterDialogConditionLT, CustomFilterDialogConditionLTE, CustomFilterDialogConditionBlanks,
        CustomFilterDialogConditionNonBlanks, CustomFilterDialogConditionLike, CustomFilterDialogConditionNotLike, MenuFooterCustomFormat,
        MenuFooterCountGroupFormat, MenuGroupPanelShow, MenuGroupPanelHide, MenuColumnShowColumn, MenuColumnFilterMode, MenuColumnFilterModeValue,
        MenuColumnFilterModeDisplayText, WindowErrorCaption, LayoutViewButtonApply
    }

    /// <summary>Grid strings: the name of the id is the default text.</summary>
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        /// <summary>
        /// Only the eight ids below have English text. Every other id returns its enum name, unlike
        /// DevExpress, whose localizer has its own text for each id.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.MenuColumnSortAscending: return "Sort Ascending";
                case GridStringId.MenuColumnSortDescending: return "Sort Descending";
                case GridStringId.MenuColumnClearSorting: return "Clear Sorting";
                case GridStringId.MenuColumnBestFit: return "Best Fit";
                case GridStringId.MenuColumnBestFitAllColumns: return "Best Fit (all columns)";
                case GridStringId.FindControlFindButton: return "Find";
                case GridStringId.FindControlClearButton: return "Clear";
                case GridStringId.GridNewRowText: return "Click here to add a new row";
                default: return id.ToString();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public struct GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, GridCellInfo cell)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = value; Cell = cell; DisplayText = Convert.ToString(value); }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public GridCellInfo Cell { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public partial class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public virtual GridControl GridControl { get { return grid; } set { grid = value; } }
        public object DataSource => grid?.DataSource;
        public event EventHandler GotFocus;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        internal void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        public virtual void BeginDataUpdate() { }
        public virtual void EndDataUpdate() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void RefreshData() { }
        public virtual void CloseEditor() { }
        public void Focus() { grid?.Host.Focus(); }
        public void Invalidate() { grid?.Host.Invalidate(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>
    /// Columns over the rows of the grid's data source. A row handle is the row's index in the
    /// list; negative handles are not data rows.
    /// </summary>
    public class ColumnView : BaseView
    {
        IList list; int lockData, lastFocused = GridControl.InvalidRowHandle, pendingNew = -1; bool binding, selectionMissed; object updated;
        public ColumnView() { Columns = new GridColumnCollection(this); }
        internal GridHost Host => GridControl?.Host;
        public GridColumnCollection Columns { get; }
        public string FindPanelEmptyPrompt { get; set; }
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler HiddenEditor;
        public event EventHandler ShownEditor;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnFilterChanged;

        internal IList List => list;
        /// <summary>Binds the DataGridView to the grid's data source, keeping the focused row.</summary>
        internal void Bind()
        {
            var h = Host; if (h == null || binding) return;
            binding = true;
            try
            {
                int focus = h.CurrentCell?.RowIndex ?? -1, top = h.Rows.Count > 0 ? Math.Max(0, h.FirstDisplayedScrollingRowIndex) : 0;
                var selected = GetSelectedRows();
                EndNewRow();
                var src = GridControl.DataSource;
                list = src is IListSource ls ? ls.GetList() : src as IList;
                if (src is DataTable && list == null) list = ((DataTable)src).DefaultView;
                if (Columns.Count == 0 && list != null && AutoPopulate) PopulateColumns(src);
                ApplyOptions();
                // Unbound first, with a new position: a list cleared and refilled in place may have lost the current row.
                h.DataSource = null;
                h.BindingContext = new BindingContext();
                Rebuild();
                h.DataSource = list;
                if (focus >= 0 && focus < h.Rows.Count) SetFocus(focus);
                // The selection survives a refresh, as far as the rows still exist.
                if (selected.Length > 0 && h.Rows.Count > 0)
                {
                    h.ClearSelection();
                    foreach (int r in selected) if (r < h.Rows.Count) h.Rows[r].Selected = true;
                }
                if (top < h.Rows.Count && top >= 0 && h.Rows.Count > 0) try { h.FirstDisplayedScrollingRowIndex = top; } catch (InvalidOperationException) { }
            }
            finally { binding = false; }
            AfterBind();
            CheckFocusChanged();
        }
        /// <summary>Runs a binding of the DataGridView's own as a Bind: it raises no focus change unless the focused row really changed.</summary>
        internal void Rebind(Action bind)
        {
            bool was = binding; binding = true;
            try { bind(); } finally { binding = was; }
            if (!was) CheckFocusChanged();
        }
        internal virtual bool AutoPopulate => true;
        internal virtual void AfterBind() { }
        public string FindFilterText { get; private set; } = "";
        /// <summary>Shows only the rows where a searched column's text contains the text (all rows for an empty text).</summary>
        public void ApplyFindFilter(string text)
        {
            bool wasEmptied = FindFilterText.Length > 0 && Host != null && Host.DataSource == null && list != null && list.Count > 0;
            FindFilterText = text ?? "";
            if (wasEmptied) { Bind(); return; }
            var h = Host; if (h == null || h.Rows.Count == 0) return;
            string cols = (this as GridView)?.OptionsFind.FindFilterColumns ?? "*";
            var search = new List<GridColumn>();
            foreach (GridColumn c in Columns)
                if (c.Visible && (cols == "*" || Array.IndexOf(cols.Split(';'), c.FieldName) >= 0)) search.Add(c);
            var show = new bool[h.Rows.Count]; int first = -1;
            for (int i = 0; i < show.Length; i++)
            {
                show[i] = FindFilterText.Length == 0;
                foreach (var c in search)
                    if (!show[i] && GetRowCellDisplayText(i, c).IndexOf(FindFilterText, StringComparison.OrdinalIgnoreCase) >= 0) show[i] = true;
                if (show[i] && first < 0) first = i;
            }
            if (first < 0)
            {
                // Nothing matches: the grid shows no rows until the filter changes.
                binding = true; try { h.DataSource = null; } finally { binding = false; }
                CheckFocusChanged();
                return;
            }
            // The current row cannot be hidden, so the focus moves to the first match first.
            SetFocus(first);
            for (int i = 0; i < show.Length; i++) if (h.Rows[i].Visible != show[i]) try { h.Rows[i].Visible = show[i]; } catch (InvalidOperationException) { }
            CheckFocusChanged();
        }
        internal virtual void ApplyOptions() { }
        /// <summary>Recreates the DataGridView columns from the visible GridColumns in VisibleIndex order.</summary>
        internal void Rebuild()
        {
            var h = Host; if (h == null) return;
            var vis = new List<GridColumn>();
            foreach (GridColumn c in Columns) { if (c.Visible) vis.Add(c); c.GridCol = null; }
            vis.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            h.Columns.Clear();
            var props = ItemProperties();
            foreach (var c in vis)
            {
                var pd = props?.Find(c.FieldName, true);
                c.ColumnType = pd?.PropertyType;
                bool check = pd != null && (pd.PropertyType == typeof(bool) || pd.PropertyType == typeof(bool?)) && (c.ColumnEdit == null || c.ColumnEdit is RepositoryItemCheckEdit);
                DataGridViewColumn col = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                // Header clicks never sort, whatever OptionsColumn.AllowSort or
                // OptionsCustomization.AllowSort say. In DevExpress, clicking a header sorts by
                // that column.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.Tag = c;
                col.Width = Math.Max(5, c.Width);
                // With automatic column widths the designer widths become the columns' shares.
                col.FillWeight = Math.Max(1, c.Width);
                if (c.OptionsColumn.FixedWidth) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                c.GridCol = col;
                c.Update();
                h.Columns.Add(col);
            }
        }
        internal PropertyDescriptorCollection ItemProperties()
        {
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            if (list == null) return null;
            var t = list.GetType();
            foreach (var i in t.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return TypeDescriptor.GetProperties(i.GetGenericArguments()[0]);
            return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : null;
        }
        public void PopulateColumns() { PopulateColumns(GridControl?.DataSource); }
        public void PopulateColumns(object dataSource)
        {
            var l = dataSource is IListSource ls ? ls.GetList() : dataSource as IList;
            var saved = list; list = l;
            var props = ItemProperties();
            list = saved;
            Columns.Clear();
            if (props == null) return;
            foreach (PropertyDescriptor pd in props) if (pd.IsBrowsable) Columns.AddVisible(pd.Name, pd.DisplayName);
        }

        public int RowCount => Host?.Rows.GetRowCount(DataGridViewElementStates.Visible) ?? 0;
        /// <summary>The rows of the list; a new row still being entered is not counted.</summary>
        public int DataRowCount => (list?.Count ?? 0) - (pendingNew >= 0 ? 1 : 0);
        /// <summary>The new row's handle stands for the list index of the row being entered.</summary>
        internal int ToIndex(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle ? pendingNew : rowHandle; }
        public bool IsValidRowHandle(int rowHandle) { int i = ToIndex(rowHandle); return i >= 0 && list != null && i < list.Count; }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[ToIndex(rowHandle)] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public int GetRowHandle(int listIndex) { return IsValidRowHandle(listIndex) ? listIndex : GridControl.InvalidRowHandle; }
        /// <summary>
        /// Row handles here are list indexes, so this method and GetVisibleIndex return the handle
        /// unchanged, even while the find filter hides rows. In DevExpress, sorting, grouping and
        /// filtering make the data source index, the visible index and the handle differ.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) { return rowHandle; }
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }
        public int GetVisibleRowHandle(int visibleIndex) { return GetRowHandle(visibleIndex); }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle); if (row == null) return null;
            var pd = ItemProperties()?.Find(fieldName, true) ?? TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return pd?.GetValue(row);
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            return column?.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : Convert.ToString(v);
        }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        /// <summary>Writes a property of a row (converting the value to its type) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle); if (row == null) return;
            rowHandle = ToIndex(rowHandle);
            var pd = ItemProperties()?.Find(fieldName, true) ?? TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (pd == null || pd.IsReadOnly) return;
            object v = ConvertTo(value, pd.PropertyType);
            pd.SetValue(row, v);
            if (rowHandle != pendingNew) (row as IEditableObject)?.EndEdit();
            Host?.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], v));
        }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        internal static object ConvertTo(object value, Type t)
        {
            if (value == null || value == DBNull.Value) return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : (t == typeof(object) ? value : null);
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsInstanceOfType(value)) return value;
            if (u.IsEnum) return value is string s ? Enum.Parse(u, s, true) : Enum.ToObject(u, value);
            if (u == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            var conv = TypeDescriptor.GetConverter(u);
            if (value is string str && conv.CanConvertFrom(typeof(string))) return conv.ConvertFromString(null, CultureInfo.CurrentCulture, str);
            return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
        }

        public int FocusedRowHandle
        {
            get { var c = Host?.CurrentCell; return c != null && c.RowIndex >= 0 ? c.RowIndex : GridControl.InvalidRowHandle; }
            set { SetFocus(value); CheckFocusChanged(); }
        }
        internal void SetFocus(int row)
        {
            var h = Host; if (h == null) return;
            // With several rows selectable, focusing a row from code keeps the selection.
            var keep = h.MultiSelect ? GetSelectedRows() : new int[0];
            if (row < 0 || row >= h.Rows.Count || h.Columns.Count == 0) { if (row < 0) { try { h.CurrentCell = null; } catch (InvalidOperationException) { } Reselect(keep); } return; }
            int col = h.CurrentCell?.ColumnIndex ?? 0;
            if (col < 0 || col >= h.Columns.Count) col = 0;
            try
            {
                h.CurrentCell = h.Rows[row].Cells[col];
                Reselect(keep);
            }
            catch (InvalidOperationException) { }
        }
        void Reselect(int[] rows) { foreach (int r in rows) if (r < Host.Rows.Count) Host.Rows[r].Selected = true; }
        /// <summary>Raises FocusedRowChanged when the focused row moved; a move inside BeginDataUpdate is raised once, by EndDataUpdate.</summary>
        internal void CheckFocusChanged()
        {
            if (binding || lockData > 0) return;
            int f = FocusedRowHandle;
            if (pendingNew >= 0 && f != pendingNew && f != lastFocused) EndNewRow();
            if (f == lastFocused) return;
            int prev = lastFocused; lastFocused = f;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, f));
        }
        // A selection changed inside BeginDataUpdate (rows removed) is raised once EndDataUpdate has refreshed the rows.
        internal void OnSelectionChanged() { selectionMissed |= !binding && lockData > 0; if (!binding && lockData == 0) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(FocusedRowHandle)); }
        public GridColumn FocusedColumn
        {
            get { var c = Host?.CurrentCell; return c == null ? null : Host.Columns[c.ColumnIndex].Tag as GridColumn; }
            set { var h = Host; if (h == null || value?.GridCol == null || h.CurrentCell == null) return; try { h.CurrentCell = h.Rows[h.CurrentCell.RowIndex].Cells[value.GridCol.Index]; } catch (InvalidOperationException) { } }
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>The selected rows in ascending order; without multi-select, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            var h = Host; if (h == null) return new int[0];
            var rows = new List<int>();
            foreach (DataGridViewRow r in h.SelectedRows) rows.Add(r.Index);
            if (rows.Count == 0 && !h.MultiSelect && FocusedRowHandle >= 0 && h.Rows[FocusedRowHandle].Selected) rows.Add(FocusedRowHandle);
            rows.Sort();
            return rows.ToArray();
        }
        public bool IsRowSelected(int rowHandle) { return Host != null && rowHandle >= 0 && rowHandle < Host.Rows.Count && Host.Rows[rowHandle].Selected; }
        public void SelectRow(int rowHandle) { if (Host != null && rowHandle >= 0 && rowHandle < Host.Rows.Count) Host.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (Host != null && rowHandle >= 0 && rowHandle < Host.Rows.Count) Host.Rows[rowHandle].Selected = false; }
        public void SelectRange(int start, int end) { for (int i = Math.Min(start, end); i <= Math.Max(start, end); i++) SelectRow(i); }
        public void SelectAll() { Host?.SelectAll(); }
        public void ClearSelection() { Host?.ClearSelection(); }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { FocusedRowHandle = Math.Min(RowCount - 1, FocusedRowHandle + 1); }
        public void MovePrev() { FocusedRowHandle = Math.Max(0, FocusedRowHandle - 1); }
        internal bool CanAddRows => list is DataView || list is IBindingList bl && bl.AllowNew;
        /// <summary>
        /// Adds a row to the list and focuses it; the row stays new (not counted in DataRowCount)
        /// until the focus leaves it, the data is refreshed or another row is added.
        /// </summary>
        public void AddNewRow()
        {
            EndNewRow();
            if (list is DataView dv) dv.AddNew();
            else if (list is IBindingList bl && bl.AllowNew) bl.AddNew();
            else return;
            pendingNew = list.Count - 1;
            // InitNewRow comes first: focus handlers may end the new row.
            OnInitNewRow(GridControl.NewItemRowHandle);
            SetFocus(pendingNew);
            CheckFocusChanged();
            MakeVisible(pendingNew);
            RefreshRow(pendingNew);
        }
        internal void EndNewRow()
        {
            int p = pendingNew; if (p < 0) return;
            pendingNew = -1;
            if (list is DataView dv && p < dv.Count) dv[p].EndEdit();
            else if (list is ICancelAddNew c) c.EndNew(p);
        }
        public void CancelNewRow()
        {
            int p = pendingNew; if (p < 0) return;
            pendingNew = -1;
            if (list is DataView dv && p < dv.Count) dv[p].CancelEdit();
            else if (list is ICancelAddNew c) c.CancelNew(p);
        }
        /// <summary>Scrolls the row into view by moving the current cell onto it: Mono's DataGridView ignores FirstDisplayedScrollingRowIndex.</summary>
        internal void MakeVisible(int row) { if (row >= 0) SetFocus(row); }
        internal virtual void OnInitNewRow(int rowHandle) { }
        public void DeleteRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && !list.IsFixedSize && !list.IsReadOnly) { list.RemoveAt(rowHandle); RefreshData(); } }
        public void DeleteSelectedRows() { var rows = GetSelectedRows(); for (int i = rows.Length - 1; i >= 0; i--) if (IsValidRowHandle(rows[i])) list.RemoveAt(rows[i]); RefreshData(); }

        public override void BeginDataUpdate() { if (lockData++ == 0) updated = GetFocusedRow(); }
        /// <summary>Refreshes the rows; when code moved the focused row, the focus goes with it and the old selection goes, as when the user clicks a row.</summary>
        public override void EndDataUpdate()
        {
            if (lockData > 1) { lockData--; return; }
            Bind();
            lockData = 0;
            int at = updated == null || list == null ? -1 : list.IndexOf(updated);
            updated = null;
            if (at >= 0 && at != FocusedRowHandle) { ClearSelection(); SetFocus(at); }
            CheckFocusChanged();
            // A selection changed inside the update (rows removed) is raised once the rows are refreshed.
            if (selectionMissed) { selectionMissed = false; OnSelectionChanged(); }
        }
        public override void RefreshData() { if (lockData == 0) Bind(); }
        public void RefreshRow(int rowHandle) { if (Host != null && rowHandle >= 0 && rowHandle < Host.Rows.Count) Host.InvalidateRow(rowHandle); }
        public override void BeginUpdate() { Host?.SuspendLayout(); }
        public override void EndUpdate() { Host?.ResumeLayout(); Host?.Invalidate(); }
        public void LayoutChanged() { Rebuild(); Bind(); }

        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal BaseContainerValidateEditorEventArgs RaiseValidatingEditor(object value) { var e = new BaseContainerValidateEditorEventArgs(value); ValidatingEditor?.Invoke(this, e); return e; }
        internal void RaiseHiddenEditor() { HiddenEditor?.Invoke(this, EventArgs.Empty); }
        internal void RaiseShownEditor() { ShownEditor?.Invoke(this, EventArgs.Empty); }
        internal void RaiseCellValueChanging(CellValueChangedEventArgs e) { CellValueChanging?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMenuType { User, Summary, Column, Group, Row }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool AllowAddRows { get; set; } = true;
        public bool AllowDeleteRows { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class GridOptionsCustomization
    {
        /// <summary>
        /// Of these options, ApplyOptions reads only AllowColumnResizing. Column moving, filtering,
        /// grouping and sorting stay off whatever is set, unlike DevExpress, where headers can be
        /// dragged to a new order by default.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindFilterColumns { get; set; } = "*";
        public FindMode FindMode { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }
    public class GridOptionsView
    {
        public bool EnableAppearanceOddRow { get; set; }
        /// <summary>
        /// Never read: even rows get no appearance of their own. In DevExpress, setting this paints
        /// even rows with the view's even-row appearance.
        /// </summary>
        public bool EnableAppearanceEvenRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Never read, so no group panel appears, unlike DevExpress, which shows one above the
        /// column headers while this is true (its default).
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        /// <summary>
        /// Never read: rows keep RowHeight. In DevExpress, setting this makes each row grow to fit
        /// its cell contents.
        /// </summary>
        public bool RowAutoHeight { get; set; }
    }

    public class FilterItem
    {
        public FilterItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; }
        public object Value { get; }
        public override string ToString() { return Text; }
    }
    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column, RepositoryItemComboBox comboBox) { Column = column; ComboBox = comboBox; }
        public GridColumn Column { get; }
        public RepositoryItemComboBox ComboBox { get; }
    }
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridViewMenu : DXSubMenuItem
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType type, GridViewMenu menu, GridHitInfo hitInfo, Point point) { MenuType = type; Menu = menu; HitInfo = hitInfo; Point = point; Allow = true; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>A grid view: options, in-place editing, hit testing, custom draw and popup menus.</summary>
    public class GridView : ColumnView
    {
        BaseEdit editor; int editRow = -1; GridColumn editColumn; bool closing;
        GridControl attached;
        public GridView() { }
        public GridView(GridControl ownerGrid) { if (ownerGrid != null) GridControl = ownerGrid; }
        protected virtual string ViewName => "GridView";
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public AppearanceObject AppearanceRow { get; } = new AppearanceObject();
        public int RowHeight
        {
            get { return Host?.RowTemplate.Height ?? 20; }
            set { var h = Host; if (h == null || value <= 0) return; h.RowTemplate.Height = value; foreach (DataGridViewRow r in h.Rows) r.Height = value; }
        }
        public int TopRowIndex
        {
            get { return Host?.FirstDisplayedScrollingRowIndex ?? 0; }
            // Scrolls by moving the focused row onto the given row, so setting it raises
            // FocusedRowChanged. In DevExpress, setting TopRowIndex scrolls without moving the
            // focus.
            set { MakeVisible(value); }
        }
        public BaseEdit ActiveEditor => editor;
        public bool IsEditing => editor != null;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event InitNewRowEventHandler InitNewRow;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event RowClickEventHandler RowClick;
        internal override void OnInitNewRow(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }
        /// <summary>
        /// Always false, because nothing groups here. In DevExpress, group rows have negative
        /// handles, and this returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public void MakeRowVisible(int rowHandle) { MakeVisible(ToIndex(rowHandle)); }
        public void BestFitColumns() { foreach (GridColumn c in Columns) c.BestFit(); }

        // ---- find panel ----
        XtraGrid.Controls.FindControl findPanel;
        public bool IsFindPanelVisible => findPanel != null && findPanel.Visible;
        protected virtual XtraGrid.Controls.FindControl CreateFindPanel(object findPanelProperties) { return new XtraGrid.Controls.FindControl(this, findPanelProperties); }
        public void ShowFindPanel()
        {
            var g = GridControl; if (g == null) return;
            if (findPanel == null) { findPanel = CreateFindPanel(OptionsFind); findPanel.Dock = DockStyle.Top; g.Controls.Add(findPanel); }
            findPanel.Visible = true;
        }
        public void HideFindPanel() { if (findPanel != null && !OptionsFind.AlwaysVisible) findPanel.Visible = false; }

        // ---- the new item row: a strip below the last row that adds a row when clicked ----
        internal bool AllowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && OptionsBehavior.AllowAddRows && CanAddRows;
        Rectangle NewItemRowBounds
        {
            get
            {
                // Just below the last row when it is on screen; below the client area otherwise.
                var h = Host; int n = h.Rows.Count;
                int top = n == 0 ? (h.ColumnHeadersVisible ? h.ColumnHeadersHeight : 0)
                    : h.Rows[n - 1].Displayed ? h.GetRowDisplayRectangle(n - 1, false).Bottom : h.ClientSize.Height;
                return new Rectangle(0, top, h.ClientSize.Width, h.RowTemplate.Height);
            }
        }
        int NewItemRowBottom => NewItemRowBounds.Bottom;
        internal void PaintNewItemRow(Graphics g)
        {
            if (!AllowsNewItemRow) return;
            var r = NewItemRowBounds;
            if (r.Top >= Host.ClientSize.Height) return;
            TextRenderer.DrawText(g, GridLocalizer.Active.GetLocalizedString(GridStringId.GridNewRowText), Host.Font, r, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (var pen = new Pen(SystemColors.ControlLight)) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
        }
        void StartNewRow()
        {
            if (!AllowsNewItemRow) return;
            AddNewRow();
            foreach (DataGridViewColumn c in Host.Columns)
                if (c.Tag is GridColumn gc && CanEdit(gc)) { FocusedColumn = gc; break; }
            Host.Focus();
            ShowEditor();
        }

        public override GridControl GridControl
        {
            get { return base.GridControl; }
            set { base.GridControl = value; Attach(value); }
        }
        void Attach(GridControl g)
        {
            if (g == null || g == attached) return;
            attached = g;
            var h = g.Host;
            h.CurrentCellChanged += (s, e) => { if (g.MainView == this) { if (editor != null && !closing) CloseEditor(); CheckFocusChanged(); } };
            h.SelectionChanged += (s, e) => { if (g.MainView == this) OnSelectionChanged(); };
            h.CellFormatting += (s, e) => { if (g.MainView == this) FormatCell(e); };
            h.CellPainting += (s, e) => { if (g.MainView == this) PaintCell(e); };
            h.CellDoubleClick += (s, e) => { if (g.MainView == this && e.RowIndex >= 0) ShowEditor(); };
            h.ColumnWidthChanged += (s, e) => { };
            h.Scroll += (s, e) => { if (editor != null) CloseEditor(); };
            h.RowTemplate.Height = Math.Max(h.RowTemplate.Height, 20);
        }
        internal override void ApplyOptions()
        {
            var h = Host; if (h == null) return;
            h.MultiSelect = OptionsSelection.MultiSelect;
            h.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            h.RowHeadersVisible = OptionsView.ShowIndicator;
            h.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            h.CellBorderStyle = OptionsView.ShowHorizontalLines == DefaultBoolean.False && OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None
                : OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleHorizontal
                : OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
            h.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceOddRow ? Color.FromArgb(245, 245, 250) : Color.Empty;
            h.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (!OptionsSelection.EnableAppearanceFocusedRow && !OptionsSelection.MultiSelect) { h.DefaultCellStyle.SelectionBackColor = h.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : h.DefaultCellStyle.BackColor; h.DefaultCellStyle.SelectionForeColor = SystemColors.WindowText; }
        }
        internal override bool AutoPopulate => OptionsBehavior.AutoPopulateColumns;
        internal override void AfterBind() { if (OptionsFind.AlwaysVisible) ShowFindPanel(); if (!string.IsNullOrEmpty(FindFilterText)) ApplyFindFilter(FindFilterText); }
        public override void EndInit() { Bind(); }

        void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            var col = Host.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col?.ColumnEdit == null || e.ColumnIndex < 0 || Host.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Value = col.ColumnEdit.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Host.Columns[e.ColumnIndex].Tag as GridColumn;
            var info = col?.ColumnEdit == null ? null : XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[col.ColumnEdit.EditorTypeName];
            bool custom = info?.Painter != null && info.EditorType.Assembly != typeof(GridView).Assembly;
            if (CustomDrawCell == null && !custom) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var style = e.CellStyle;
            var app = new AppearanceObject();
            app.Font = style.Font; app.ForeColor = selected ? style.SelectionForeColor : style.ForeColor; app.BackColor = selected ? style.SelectionBackColor : style.BackColor;
            var cellInfo = new GridCellInfo(e.RowIndex, col, e.CellBounds, app);
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var args = new RowCellCustomDrawEventArgs(cache, e.CellBounds, app, e.RowIndex, col, e.Value, cellInfo) { DisplayText = Convert.ToString(e.FormattedValue) };
                e.Graphics.FillRectangle(cache.GetSolidBrush(app.BackColor), e.CellBounds);
                CustomDrawCell?.Invoke(this, args);
                if (!args.Handled)
                {
                    if (custom)
                    {
                        var vi = info.CreateViewInfo(col.ColumnEdit);
                        vi.EditValue = e.Value; vi.DisplayText = col.ColumnEdit.GetDisplayText(e.Value); vi.Bounds = e.CellBounds;
                        vi.PaintAppearance.Assign(app);
                        e.Graphics.FillRectangle(cache.GetSolidBrush(app.BackColor), e.CellBounds);
                        info.Painter.Draw(new ControlGraphicsInfoArgs(vi, cache, e.CellBounds));
                    }
                    else
                    {
                        // Colours and font a handler set on the appearance are used for the default drawing.
                        e.Graphics.FillRectangle(cache.GetSolidBrush(app.BackColor), e.CellBounds);
                        if (selected) e.CellStyle.SelectionForeColor = app.ForeColor; else e.CellStyle.ForeColor = app.ForeColor;
                        e.CellStyle.Font = app.Font;
                        e.PaintContent(e.ClipBounds);
                    }
                }
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border | (selected && !args.Handled ? DataGridViewPaintParts.Focus : DataGridViewPaintParts.None));
            }
            e.Handled = true;
        }

        // ---- in-place editing ----
        bool CanEdit(GridColumn col)
        {
            return col != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;
        }
        /// <summary>Opens the focused cell's editor unless the view, column or a ShowingEditor handler forbids it.</summary>
        public void ShowEditor()
        {
            var h = Host; if (h == null || editor != null) return;
            int row = FocusedRowHandle; var col = FocusedColumn;
            if (row < 0 || !CanEdit(col) || !RaiseShowingEditor()) return;
            if (h.Columns[col.GridCol.Index] is DataGridViewCheckBoxColumn)
            {
                var cur = GetRowCellValue(row, col);
                object nv = !(cur is bool b && b);
                var v = RaiseValidatingEditor(nv);
                if (v.Valid) SetRowCellValue(row, col.FieldName, v.Value);
                RaiseHiddenEditor();
                return;
            }
            var item = col.ColumnEdit ?? new RepositoryItemTextEdit();
            var ed = item.CreateEditor();
            ed.LoadValue(GetRowCellValue(row, col));
            ed.IsModified = false;
            var rect = h.GetCellDisplayRectangle(col.GridCol.Index, row, false);
            if (rect.Height < 20 && ed is MemoEdit) rect.Height = 60;
            ed.Bounds = rect;
            editor = ed; editRow = row; editColumn = col;
            h.Controls.Add(ed);
            ed.KeyDown += (s, e) => EditorKey(e);
            foreach (Control c in ed.Controls) c.KeyDown += (s, e) => EditorKey(e);
            ed.Leave += (s, e) => { if (editor == ed && !(ed is CheckedComboBoxEdit cc && cc.PopupOpen)) CloseEditor(); };
            if (ed is CheckedComboBoxEdit popup) popup.PopupClosed += (s, e) => { if (editor == ed) { CloseEditor(); Host?.Focus(); } };
            ed.Focus();
            if (ed is TextEdit te) te.SelectAll();
            if (ed is ComboBoxEdit cb && ed.GetType() == typeof(ComboBoxEdit)) cb.FillItems();
            if (ed is CheckedComboBoxEdit check) check.ShowPopup();
            RaiseShownEditor();
        }
        void EditorKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !(editor is MemoEdit && !e.Control)) { e.Handled = true; CloseEditor(); Host?.Focus(); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); Host?.Focus(); }
        }
        public void HideEditor()
        {
            if (editor == null) return;
            var ed = editor; editor = null; editColumn = null;
            closing = true;
            try { Host?.Controls.Remove(ed); ed.Dispose(); } finally { closing = false; }
            RaiseHiddenEditor();
        }
        /// <summary>Validates the editor's value (mask, then ValidatingEditor), writes it to the row and closes the editor.</summary>
        public override void CloseEditor()
        {
            if (editor == null || closing) return;
            var ed = editor; int row = editRow; var col = editColumn;
            closing = true;
            try
            {
                object value = ed.EditValue;
                bool ok = !(ed is TextEdit te) || te.MaskAccepts(Convert.ToString(value));
                if (ok && ed.IsModified)
                {
                    var v = RaiseValidatingEditor(value);
                    if (!v.Valid)
                    {
                        if (!string.IsNullOrEmpty(v.ErrorText)) new ToolTip().Show(v.ErrorText, Host, ed.Location.X, ed.Bottom, 2500);
                    }
                    else
                    {
                        try { SetRowCellValue(row, col.FieldName, v.Value); }
                        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { }
                    }
                }
            }
            finally { closing = false; }
            HideEditor();
        }
        /// <summary>
        /// Saves the value and then closes the editor. In DevExpress, PostEditor saves the edited
        /// value and leaves the editor open.
        /// </summary>
        public void PostEditor() { CloseEditor(); }

        internal void HandleKeyDown(KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter && editor == null && OptionsBehavior.Editable) { ShowEditor(); e.Handled = editor != null; }
            else if (e.KeyCode == Keys.Down && AllowsNewItemRow && FocusedRowHandle == RowCount - 1) { StartNewRow(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && editor == null && FocusedRowHandle == ToIndex(GridControl.NewItemRowHandle)) { CancelNewRow(); e.Handled = true; }
        }
        internal void HandleKeyPress(KeyPressEventArgs e)
        {
            if (editor != null || char.IsControl(e.KeyChar)) return;
            ShowEditor();
            if (editor is TextEdit te && !(editor is ComboBoxEdit) && te.inner is TextBox tb) { tb.Text = e.KeyChar.ToString(); tb.SelectionStart = 1; e.Handled = true; }
        }
        /// <summary>Mouse down: focus and select like the grid does, open the editor on a focused cell, and raise the view's event.</summary>
        internal bool HandleMouseDown(MouseEventArgs e)
        {
            var h = Host;
            var hit = h.HitTest(e.X, e.Y);
            bool wasFocused = hit.Type == DataGridViewHitTestType.Cell && h.CurrentCell != null && h.CurrentCell.RowIndex == hit.RowIndex && h.CurrentCell.ColumnIndex == hit.ColumnIndex;
            var dx = DXMouseEventArgs.GetMouseArgs(e);
            RaiseMouseDown(dx);
            if (dx.Handled) return true;
            if (e.Button == MouseButtons.Right && hit.Type == DataGridViewHitTestType.Cell)
            {
                if (!h.Rows[hit.RowIndex].Selected) { h.ClearSelection(); SetFocus(hit.RowIndex); h.Rows[hit.RowIndex].Selected = true; CheckFocusChanged(); }
                return true;
            }
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.None && AllowsNewItemRow && e.Y < NewItemRowBottom)
            {
                h.BeginInvoke((Action)StartNewRow);
                return true;
            }
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell && editor == null)
            {
                var col = h.Columns[hit.ColumnIndex].Tag as GridColumn;
                bool mouseDownFocused = OptionsBehavior.EditorShowMode == EditorShowMode.MouseDownFocused || OptionsBehavior.EditorShowMode == EditorShowMode.MouseDown;
                // Default mode without multi-select toggles a check box on the first click.
                bool onDown = OptionsBehavior.EditorShowMode == EditorShowMode.MouseDown || OptionsBehavior.EditorShowMode == EditorShowMode.Default && !OptionsSelection.MultiSelect && h.Columns[hit.ColumnIndex] is DataGridViewCheckBoxColumn;
                if ((mouseDownFocused || wasFocused || onDown) && Control.ModifierKeys == Keys.None && CanEdit(col) && (wasFocused || onDown))
                {
                    h.BeginInvoke((Action)(() => { if (FocusedRowHandle == hit.RowIndex) ShowEditor(); }));
                }
            }
            return false;
        }
        internal void RaiseMouse(MouseEventArgs e, bool down) { RaiseMouseMove(DXMouseEventArgs.GetMouseArgs(e)); }
        internal void HandleMouseUp(MouseEventArgs e)
        {
            RaiseMouseUp(e);
            var hit = CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Left && hit.InRow) RowClick?.Invoke(this, new RowClickEventArgs(e, hit.RowHandle));
            if (e.Button != MouseButtons.Right) return;
            var type = hit.HitTest == GridHitTest.Column ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            var menu = new GridViewMenu(this);
            if (type == GridMenuType.Column) FillColumnMenu(menu, hit.Column);
            var args = new PopupMenuShowingEventArgs(type, menu, hit, e.Location);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.Show(Host, e.Location);
        }
        /// <summary>
        /// Only the two best-fit items get click handlers, so the sort, group, filter,
        /// customization and other items are added disabled. In DevExpress, the column menu carries
        /// out these commands.
        /// </summary>
        void FillColumnMenu(GridViewMenu menu, GridColumn column)
        {
            var loc = GridLocalizer.Active;
            void Add(GridStringId id, EventHandler click) { menu.Items.Add(new DXMenuItem(loc.GetLocalizedString(id), click) { Tag = id, Enabled = click != null }); }
            Add(GridStringId.MenuColumnSortAscending, null);
            Add(GridStringId.MenuColumnSortDescending, null);
            Add(GridStringId.MenuColumnClearSorting, null);
            Add(GridStringId.MenuColumnGroup, null);
            Add(GridStringId.MenuColumnGroupBox, null);
            Add(GridStringId.MenuColumnRemoveColumn, null);
            Add(GridStringId.MenuColumnColumnCustomization, null);
            Add(GridStringId.MenuColumnBestFit, column == null ? null : (EventHandler)((s, e) => column.BestFit()));
            Add(GridStringId.MenuColumnBestFitAllColumns, (s, e) => BestFitColumns());
            Add(GridStringId.MenuColumnFilterEditor, null);
            Add(GridStringId.MenuColumnFindFilterShow, null);
            Add(GridStringId.MenuColumnAutoFilterRowShow, null);
        }
        internal void RaiseFilterPopup(GridColumn column, RepositoryItemComboBox combo) { ShowFilterPopupListBox?.Invoke(this, new FilterPopupListBoxEventArgs(column, combo)); }

        // ---- hit testing and view info ----
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt };
            var h = Host; if (h == null) return hi;
            var t = h.HitTest(pt.X, pt.Y);
            hi.Column = t.ColumnIndex >= 0 ? h.Columns[t.ColumnIndex].Tag as GridColumn : null;
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hi.RowHandle = t.RowIndex; hi.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: hi.RowHandle = t.RowIndex; hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.HorizontalScrollBar: case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.Scroll; break;
                default: hi.HitTest = pt.Y >= 0 && pt.Y < h.Height ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
        public object GetViewInfo() { return new GridViewInfo(this); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, ColumnButton, ColumnEdge, ColumnFilterButton, ColumnPanel, Column, GroupPanel, GroupPanelColumn, GroupPanelColumnFilterButton, Footer, CellButton, RowIndicator, RowGroupButton, RowEdge, Row, RowCell, RowPreview, RowFooter, EmptyRow, VScrollBar, HScrollBar, FilterPanel, Scroll }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow => RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row);
        public bool InRowCell => RowHandle >= 0 && HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool IsValid => true;
    }

    public class GridCellInfo
    {
        internal GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Bounds = bounds; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; internal set; }
    }

    public class GridRowInfo
    {
        internal GridRowInfo(int rowHandle, Rectangle bounds, AppearanceObject appearance) { RowHandle = rowHandle; Bounds = bounds; Appearance = appearance; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridColumnInfoArgs
    {
        internal GridColumnInfoArgs(GridColumn column, Rectangle bounds) { Column = column; Bounds = bounds; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
    }
    public class GridColumnsInfo : List<GridColumnInfoArgs> { }

    /// <summary>The positions of rows, cells and columns as currently displayed.</summary>
    public class GridViewInfo
    {
        internal GridViewInfo(GridView view)
        {
            View = view;
            var h = view.GridControl?.Host;
            Bounds = h?.ClientRectangle ?? Rectangle.Empty;
            if (h != null) foreach (DataGridViewColumn c in h.Columns) ColumnsInfo.Add(new GridColumnInfoArgs(c.Tag as GridColumn, h.GetColumnDisplayRectangle(c.Index, false)));
        }
        public GridView View { get; }
        public Rectangle Bounds { get; }
        public GridColumnsInfo ColumnsInfo { get; } = new GridColumnsInfo();
        AppearanceObject RowAppearance(int rowHandle)
        {
            var h = View.GridControl.Host;
            var st = rowHandle >= 0 && rowHandle < h.Rows.Count ? h.Rows[rowHandle].InheritedStyle : h.DefaultCellStyle;
            var a = new AppearanceObject { Font = st.Font ?? h.Font, ForeColor = st.ForeColor.IsEmpty ? SystemColors.WindowText : st.ForeColor, BackColor = st.BackColor.IsEmpty ? SystemColors.Window : st.BackColor };
            return a;
        }
        public GridRowInfo GetGridRowInfo(int rowHandle)
        {
            var h = View.GridControl?.Host;
            if (h == null || rowHandle < 0 || rowHandle >= h.Rows.Count) return null;
            return new GridRowInfo(rowHandle, h.GetRowDisplayRectangle(rowHandle, false), RowAppearance(rowHandle));
        }
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var h = View.GridControl?.Host;
            if (h == null || column?.GridCol == null || rowHandle < 0 || rowHandle >= h.Rows.Count) return null;
            return new GridCellInfo(rowHandle, column, h.GetCellDisplayRectangle(column.GridCol.Index, rowHandle, false), RowAppearance(rowHandle)) { CellValue = View.GetRowCellValue(rowHandle, column) };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridViewDrawArgs
    {
        public GridViewDrawArgs(GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds) { Cache = cache; ViewInfo = viewInfo; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public GridViewInfo ViewInfo { get; }
        public Rectangle Bounds { get; }
    }

    /// <summary>Draws rows and cells (background, text and grid lines) into a graphics cache.</summary>
    public class GridPainter
    {
        public GridPainter(GridView view) { View = view; }
        public GridView View { get; }
        public virtual void DrawRow(GridViewDrawArgs e, GridRowInfo ri)
        {
            if (ri == null) return;
            e.Cache.Graphics.FillRectangle(e.Cache.GetSolidBrush(ri.Appearance.BackColor), ri.Bounds);
            foreach (var ci in e.ViewInfo.ColumnsInfo)
            {
                var cell = e.ViewInfo.GetGridCellInfo(ri.RowHandle, ci.Column);
                if (cell != null) DrawRowCell(e, cell);
            }
        }
        public virtual void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
        {
            if (cell == null) return;
            var g = e.Cache.Graphics;
            g.FillRectangle(e.Cache.GetSolidBrush(cell.Appearance.BackColor), cell.Bounds);
            string text = View.GetRowCellDisplayText(cell.RowHandle, cell.Column);
            TextRenderer.DrawText(g, text, cell.Appearance.Font, cell.Bounds, cell.Appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
            using (var pen = new Pen(SystemColors.ControlLight)) g.DrawRectangle(pen, cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width - 1, cell.Bounds.Height - 1);
        }
    }
}

namespace DevExpress.XtraGrid.DragDrop { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Menu { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Tile { internal static class NamespaceAnchor { } }

// Grid keys: KeyUp reaches the view, and ProcessGridKey comes before the grid's own handling.
namespace DevExpress.XtraGrid
{
    internal partial class GridHost
    {
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); owner.MainView?.RaiseKeyUp(e); }
    }

    public partial class GridControl
    {
        /// <summary>Raised for a key pressed in the grid before the grid handles it.</summary>
        public event KeyEventHandler ProcessGridKey;
        protected override void OnKeyDown(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); if (!e.Handled) base.OnKeyDown(e); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        public event KeyEventHandler KeyUp;
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
    }
}

// A drag started from the grid ends with its drop handled, as on Windows, before DoDragDrop
// returns; a disposed grid lets go of its data.
namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        /// <summary>
        /// Mono's X11 drag returns before the drop reaches its target; the drop is pumped in here
        /// (for at most half a second) so callers see it done when this returns.
        /// </summary>
        public new DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            bool dropped = false;
            DragEventHandler drop = (s, e) => dropped = true;
            foreach (Form form in Application.OpenForms) foreach (Control c in All(form)) if (c.AllowDrop) c.DragDrop += drop;
            DragDropEffects result = base.DoDragDrop(data, allowedEffects);
            for (DateTime end = DateTime.Now.AddMilliseconds(500); !dropped && DateTime.Now < end; ) Application.DoEvents();
            foreach (Form form in Application.OpenForms) foreach (Control c in All(form)) c.DragDrop -= drop;
            return result;
        }

        /// <summary>A disposed grid lets go of its data, as a list it showed may live on.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && dataSource != null) DataSource = null;
            base.Dispose(disposing);
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls) { yield return c; foreach (Control d in All(c)) yield return d; }
        }
    }
}

// The grid raises SelectionChanged once the focus has moved, as DevExpress does, so a handler that
// moves the focus itself does not run inside the DataGridView's own current-cell change, nor raise
// it again.
namespace DevExpress.XtraGrid
{
    internal partial class GridHost
    {
        bool moving, selectionChanged, raising;
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            bool move = !moving && rowIndex != (CurrentCell?.RowIndex ?? -1);
            if (move) { moving = true; if (IsHandleCreated) BeginInvoke(new MethodInvoker(EndMove)); }
            bool done = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            if (move && !done) EndMove();
            return done;
        }
        protected override void OnSelectionChanged(EventArgs e) { if (moving) selectionChanged = true; else RaiseSelectionChanged(); }
        /// <summary>
        /// Mono's grid selects a row whose header is pressed but leaves the current cell where it
        /// was, and a Ctrl+click on a cell drops the other selected rows; the row is focused as well,
        /// and a Ctrl+click adds it to the selection or takes it out, as DevExpress does, before the
        /// selection change is raised.
        /// </summary>
        void BaseMouseDown(MouseEventArgs e, GridView view)
        {
            var hit = HitTest(e.X, e.Y);
            bool toggle = hit.Type == DataGridViewHitTestType.Cell && MultiSelect && ModifierKeys == Keys.Control;
            if (view == null || e.Button != MouseButtons.Left || !toggle && hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex < 0) { base.OnMouseDown(e); return; }
            raising = true;
            try
            {
                var selected = new DataGridViewRow[SelectedRows.Count]; SelectedRows.CopyTo(selected, 0);
                bool was = Rows[hit.RowIndex].Selected;
                base.OnMouseDown(e);
                if (!toggle) { selected = new DataGridViewRow[SelectedRows.Count]; SelectedRows.CopyTo(selected, 0); }
                view.SetFocus(hit.RowIndex);
                ClearSelection();
                foreach (var r in selected) r.Selected = true;
                if (toggle) Rows[hit.RowIndex].Selected = !was;
            }
            finally { raising = false; }
            RaiseSelectionChanged();
        }
        protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); EndMove(); }
        void EndMove()
        {
            moving = false;
            if (selectionChanged) { selectionChanged = false; RaiseSelectionChanged(); }
        }
        void RaiseSelectionChanged()
        {
            if (raising) return;
            raising = true;
            try { base.OnSelectionChanged(EventArgs.Empty); } finally { raising = false; }
        }
    }
}
