// Stand-in for the DevExpress WinForms suite (not served by any registry): the property grid,
// hosted on a WinForms PropertyGrid that shows the selected object(s). The rows the project
// declares keep their settings; the focused row is the row whose FieldName is the selected property.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { NoSort, Alphabetical, Categorized }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
        public bool ShowEditorOnMouseUp { get; set; }
    }
    public class VGridOptionsView
    {
        public bool FixRowHeaderPanelWidth { get; set; }
        public bool ShowButtons { get; set; } = true;
    }

    public class VGridRows : CollectionBase, IEnumerable
    {
        public BaseRow this[int index] => (BaseRow)List[index];
        public BaseRow this[string name] { get { foreach (BaseRow r in List) if (r.Name == name) return r; return null; } }
        public int Add(BaseRow row) { return List.Add(row); }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) List.Add(r); }
        /// <summary>The row (at any depth) bound to a property name.</summary>
        internal BaseRow Find(string field)
        {
            foreach (BaseRow r in List)
            {
                if (r.Properties.FieldName == field) return r;
                var c = r.ChildRows.Find(field);
                if (c != null) return c;
            }
            return null;
        }
    }

    /// <summary>Vertical grid base: a WinForms PropertyGrid with the DevExpress events raised from it.</summary>
    public class VGridControlBase : Control, ISupportInitialize
    {
        internal readonly PropertyGrid Grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false, PropertySort = System.Windows.Forms.PropertySort.NoSort };
        public VGridControlBase()
        {
            Controls.Add(Grid);
            Grid.PropertyValueChanged += (s, e) =>
            {
                HiddenEditor?.Invoke(this, EventArgs.Empty);
                // Values written through declared rows have raised CellValueChanged already.
                if (Rows.Count == 0) OnCellValueChanged(new CellValueChangedEventArgs(FocusedRow, 0, e.ChangedItem?.Value));
            };
            Grid.SelectedGridItemChanged += (s, e) => { typed = false; FocusedRowChanged?.Invoke(this, EventArgs.Empty); };
            HookMouse(Grid);
        }
        readonly HashSet<Control> hooked = new HashSet<Control>();
        /// <summary>The inner grid's parts take the mouse; their clicks are raised on this control too.</summary>
        void HookMouse(Control c)
        {
            if (!hooked.Add(c)) return;
            // The inner grid's own menu (Reset, Description) would stand in for the popup menus the project sets.
            if (!(c is TextBoxBase)) c.ContextMenu = null;
            c.MouseDown += (s, e) => OnMouseDown(ToClient(c, e));
            c.MouseUp += (s, e) => OnMouseUp(ToClient(c, e));
            if (c is TextBoxBase) c.KeyDown += (s, e) => typed = true;
            c.ControlAdded += (s, e) => HookMouse(e.Control);
            foreach (Control child in c.Controls) HookMouse(child);
        }
        MouseEventArgs ToClient(Control c, MouseEventArgs e)
        {
            var p = PointToClient(c.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
        public VGridRows Rows { get; } = new VGridRows();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public BorderStyles BorderStyle { get; set; }
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        internal BaseRow focusOverride;
        /// <summary>The row being edited, else the row of the selected property. Set, it selects its property.</summary>
        public BaseRow FocusedRow
        {
            get { if (focusOverride != null) return focusOverride; var pd = Grid.SelectedGridItem?.PropertyDescriptor; return pd == null ? null : GetRowByFieldName(pd.Name); }
            set { var item = value == null ? null : FindItem(Grid.SelectedGridItem, value.Properties.FieldName); if (item != null) Grid.SelectedGridItem = item; }
        }
        readonly Dictionary<string, BaseRow> autoRows = new Dictionary<string, BaseRow>();
        /// <summary>The declared row bound to a property; with no rows declared, the row the grid makes for a shown property.</summary>
        public BaseRow GetRowByFieldName(string fieldName)
        {
            if (Rows.Count > 0) return Rows.Find(fieldName);
            var shown = Grid.SelectedObject;
            if (fieldName == null || shown == null || TypeDescriptor.GetProperties(shown).Find(fieldName, false) == null) return null;
            BaseRow row;
            if (!autoRows.TryGetValue(fieldName, out row)) autoRows[fieldName] = row = new EditorRow(fieldName);
            return row;
        }
        /// <summary>The grid item of a property, searched from the root of the item given.</summary>
        static GridItem FindItem(GridItem item, string field)
        {
            GridItem Find(GridItem i)
            {
                if (i.PropertyDescriptor?.Name == field) return i;
                foreach (GridItem child in i.GridItems) { var found = Find(child); if (found != null) return found; }
                return null;
            }
            while (item?.Parent != null) item = item.Parent;
            return item == null ? null : Find(item);
        }
        protected void OnCellValueChanged(CellValueChangedEventArgs e) { CellValueChanged?.Invoke(this, e); }
        internal void RaiseHiddenEditor() { HiddenEditor?.Invoke(this, EventArgs.Empty); }
        protected void OnShowingEditor(CancelEventArgs e) { ShowingEditor?.Invoke(this, e); }
        protected void OnValidatingEditor(BaseContainerValidateEditorEventArgs e) { ValidatingEditor?.Invoke(this, e); }
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler FocusedRowChanged;
        public event EventHandler HiddenEditor;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        /// <summary>A value the editor holds and has not yet written to the object.</summary>
        internal Action pendingPost;
        /// <summary>Writes the value being edited to the property: a value a check box holds, else the text
        /// being typed in the focused value (Mono's PropertyGrid text box).</summary>
        public void CloseEditor()
        {
            var post = pendingPost; pendingPost = null;
            if (post != null) { post(); return; }
            var view = Grid.Controls.Count > 0 && Grid.Controls[0].Controls.Count > 0 ? Grid.Controls[0].Controls[0] : null;
            var box = view?.GetType().GetField("grid_textbox", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(view) as Control;
            // Only text a user typed is written: an untouched box may be stale or blank (rows that differ).
            if (typed && box != null && box.Visible) view.GetType().GetMethod("grid_textbox_Validate", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(view, new object[] { box, new CancelEventArgs() });
            typed = false;
        }
        bool typed;
        public void PostEditor() { CloseEditor(); }
        public override void Refresh() { base.Refresh(); Grid.Refresh(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The property grid. When rows are declared, each object is shown through its rows: caption,
    /// read-only state, visibility and combo items come from the row, and a new value passes
    /// ShowingEditor and ValidatingEditor before it is written.
    /// </summary>
    public class PropertyGridControl : VGridControlBase
    {
        object[] selected;
        public object SelectedObject
        {
            get { return selected != null && selected.Length > 0 ? selected[0] : null; }
            set { selected = value == null ? null : new[] { value }; Show(); }
        }
        public object[] SelectedObjects
        {
            get { return selected ?? new object[0]; }
            set { selected = value; Show(); }
        }
        void Show()
        {
            if (selected == null || selected.Length == 0) { Grid.SelectedObject = null; return; }
            bool rows = Rows.Count > 0;
            // An object shown without declared rows keeps its own categories when the grid sorts by category.
            Grid.PropertySort = !rows && OptionsBehavior.PropertySort == PropertySort.Categorized ? System.Windows.Forms.PropertySort.CategorizedAlphabetical : System.Windows.Forms.PropertySort.NoSort;
            var shown = new object[selected.Length];
            for (int i = 0; i < shown.Length; i++) shown[i] = rows && selected[i] != null ? new RowView(this, selected[i], i) : selected[i];
            // Through SelectedObjects: Mono's SelectedObject ignores the object it already shows, whose rows would keep old values.
            if (shown.Length == 1 && shown[0] == null) Grid.SelectedObject = null; else Grid.SelectedObjects = shown;
        }
        public void RetrieveFields() { Show(); }
        // Mono's PropertyGrid, refreshed or shown, lists the objects behind the row views: the rows are shown again.
        public override void Refresh() { Show(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) Show(); }
        internal void RaiseCellValueChanged(BaseRow row, int index, object value) { OnCellValueChanged(new CellValueChangedEventArgs(row, index, value)); }
        internal bool RaiseShowing(BaseRow row) { focusOverride = row; try { var e = new CancelEventArgs(); OnShowingEditor(e); return !e.Cancel; } finally { focusOverride = null; } }
        internal BaseContainerValidateEditorEventArgs RaiseValidating(BaseRow row, object value)
        {
            focusOverride = row;
            try { var e = new BaseContainerValidateEditorEventArgs(value); OnValidatingEditor(e); return e; } finally { focusOverride = null; }
        }

        /// <summary>One selected object seen through the declared rows.</summary>
        sealed class RowView : ICustomTypeDescriptor
        {
            readonly PropertyGridControl grid; readonly object target; readonly int index;
            internal RowView(PropertyGridControl grid, object target, int index) { this.grid = grid; this.target = target; this.index = index; }
            internal object Target => target;
            public PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return GetProperties(); }
            public PropertyDescriptorCollection GetProperties()
            {
                var list = new List<PropertyDescriptor>();
                var props = TypeDescriptor.GetProperties(target);
                void Add(VGridRows rows, string category)
                {
                    foreach (BaseRow r in rows)
                    {
                        if (!r.Visible) continue;
                        var pd = string.IsNullOrEmpty(r.Properties.FieldName) ? null : props.Find(r.Properties.FieldName, false);
                        if (pd != null) list.Add(new RowDescriptor(grid, r, pd, category, index));
                        Add(r.ChildRows, r is CategoryRow ? r.Properties.Caption : category);
                    }
                }
                Add(grid.Rows, null);
                for (int i = 0; i < list.Count; i++) ((RowDescriptor)list[i]).Order = new string('\u200B', list.Count - i);
                return new PropertyDescriptorCollection(list.ToArray());
            }
            public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(target); }
            public string GetClassName() { return TypeDescriptor.GetClassName(target); }
            public string GetComponentName() { return TypeDescriptor.GetComponentName(target); }
            public TypeConverter GetConverter() { return new TypeConverter(); }
            public EventDescriptor GetDefaultEvent() { return null; }
            public PropertyDescriptor GetDefaultProperty() { return null; }
            public object GetEditor(Type editorBaseType) { return null; }
            public EventDescriptorCollection GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
            public EventDescriptorCollection GetEvents() { return EventDescriptorCollection.Empty; }
            // The view itself, so that the inner grid keeps showing the rows when it refreshes.
            public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
        }

        sealed class RowDescriptor : PropertyDescriptor
        {
            readonly PropertyGridControl grid; readonly BaseRow row; readonly PropertyDescriptor inner; readonly string category; readonly int index; internal string Order;
            internal RowDescriptor(PropertyGridControl grid, BaseRow row, PropertyDescriptor inner, string category, int index) : base(inner.Name, null)
            { this.grid = grid; this.row = row; this.inner = inner; this.category = category; this.index = index; }
            object Target(object component) { return component is RowView rv ? rv.Target : component; }
            // Mono's grid sorts rows by label: leading zero-width spaces (more for earlier rows) keep the declared order.
            public override string DisplayName => Order + (row.Properties.Caption ?? inner.DisplayName);
            public override string Category => category ?? "Misc";
            public override string Description => inner.Description;
            public override Type ComponentType => inner.ComponentType;
            public override Type PropertyType => inner.PropertyType;
            public override bool IsReadOnly => inner.IsReadOnly || row.Properties.ReadOnly || !row.Enabled || !grid.OptionsBehavior.Editable;
            public override TypeConverter Converter
            {
                get
                {
                    IList items = (row.Properties.RowEdit as RepositoryItemComboBox)?.Items;
                    // A radio group offers the values of its enabled items, and only those.
                    var radio = row.Properties.RowEdit as RepositoryItemRadioGroup;
                    if (radio != null) { var values = new List<object>(); foreach (RadioGroupItem i in radio.Items) if (i.Enabled) values.Add(i.Value); items = values; }
                    return items != null && items.Count > 0 ? new ItemsConverter(inner.Converter, items, radio != null || row.Properties.RowEdit is RepositoryItemComboBox c && c.TextEditStyle == TextEditStyles.DisableTextEditor) : inner.Converter;
                }
            }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
            public override object GetValue(object component) { return inner.GetValue(Target(component)); }
            public override void SetValue(object component, object value)
            {
                if (!grid.RaiseShowing(row)) return;
                object editorValue = value;
                if (row.Properties.RowEdit is RepositoryItemSpinEdit && value != null) editorValue = Convert.ToDecimal(value);
                if (row.Properties.RowEdit is RepositoryItemComboBox && value != null) editorValue = Convert.ToString(value);
                // The row's editor (a combo holds the text) takes the value first: its EditValueChanging handlers may turn it into another.
                var changing = new ChangingEventArgs(GetValue(component), editorValue);
                row.Properties.RowEdit?.RaiseEditValueChanging(grid, changing);
                if (changing.Cancel) return;
                var v = grid.RaiseValidating(row, changing.NewValue);
                // A refused value closes the editor too (no PropertyValueChanged follows).
                if (!v.Valid) { grid.RaiseHiddenEditor(); throw new ArgumentException(string.IsNullOrEmpty(v.ErrorText) ? "Invalid value." : v.ErrorText); }
                object result = XtraGrid.Views.Base.ColumnView.ConvertTo(v.Value, inner.PropertyType);
                grid.pendingPost = () => { inner.SetValue(Target(component), result); grid.RaiseCellValueChanged(row, index, v.Value); };
                // A check box raises CheckedChanged before its value is posted; a handler's CloseEditor posts it.
                (row.Properties.RowEdit as RepositoryItemCheckEdit)?.RaiseCheckedChanged(grid);
                grid.CloseEditor();
            }
        }

        /// <summary>Offers a combo or radio row's items as the property's standard values.</summary>
        sealed class ItemsConverter : TypeConverter
        {
            readonly TypeConverter inner; readonly IList items; readonly bool exclusive;
            internal ItemsConverter(TypeConverter inner, IList items, bool exclusive) { this.inner = inner; this.items = items; this.exclusive = exclusive; }
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return exclusive; }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var a = new object[items.Count];
                for (int i = 0; i < a.Length; i++) a[i] = items[i];
                return new StandardValuesCollection(a);
            }
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || inner.CanConvertFrom(context, sourceType); }
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string s) for (int i = 0; i < items.Count; i++) if (Convert.ToString(items[i]) == s) return items[i];
                return inner.CanConvertFrom(context, value?.GetType() ?? typeof(string)) ? inner.ConvertFrom(context, culture, value) : value;
            }
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                return destinationType == typeof(string) ? Convert.ToString(value, culture) : inner.ConvertTo(context, culture, value, destinationType);
            }
        }
    }

    /// <summary>Shows the description of the grid's focused property.</summary>
    public class PropertyDescriptionControl : Control
    {
        PropertyGridControl grid;
        public PropertyDescriptionControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public PropertyGridControl PropertyGrid
        {
            get { return grid; }
            set
            {
                if (grid != null) grid.FocusedRowChanged -= GridFocusedRowChanged;
                grid = value;
                if (value != null) value.FocusedRowChanged += GridFocusedRowChanged;
                Invalidate();
            }
        }
        void GridFocusedRowChanged(object sender, EventArgs e) { Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var item = grid?.Grid.SelectedGridItem;
            if (item == null) return;
            var bold = new Font(Font, FontStyle.Bold);
            TextRenderer.DrawText(e.Graphics, item.Label, bold, new Rectangle(4, 4, Width - 8, 18), ForeColor, TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, item.PropertyDescriptor?.Description ?? "", Font, new Rectangle(4, 24, Width - 8, Height - 28), ForeColor, TextFormatFlags.WordBreak);
            bold.Dispose();
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int cellIndex, object value) { Row = row; CellIndex = cellIndex; Value = value; }
        public BaseRow Row { get; }
        public int CellIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool ReadOnly { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public object Value { get; set; }
    }
    public class VGridOptionsRow
    {
        public bool DblClickExpanding { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }
    public class BaseRow : Component
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Expanded { get; set; } = true;
        public int Height { get; set; } = -1;
        public RowProperties Properties { get; } = new RowProperties();
        public VGridRows ChildRows { get; } = new VGridRows();
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }
    }
    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }
    public class PGridEditorRow : EditorRow
    {
        public bool IsChildRowsLoaded { get; set; }
    }
}
