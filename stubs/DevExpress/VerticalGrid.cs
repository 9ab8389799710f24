// Stand-in for the DevExpress WinForms suite (not served by any registry): the property grid,
// hosted on a WinForms PropertyGrid that shows the selected object(s). The rows the project
// declares keep their settings; the focused row is the row whose FieldName is the selected property.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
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
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(FocusedRow, 0, e.ChangedItem?.Value));
            };
            Grid.SelectedGridItemChanged += (s, e) => FocusedRowChanged?.Invoke(this, EventArgs.Empty);
        }
        public VGridRows Rows { get; } = new VGridRows();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public BorderStyles BorderStyle { get; set; }
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public BaseRow FocusedRow
        {
            get { var pd = Grid.SelectedGridItem?.PropertyDescriptor; return pd == null ? null : Rows.Find(pd.Name); }
            set { }
        }
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler FocusedRowChanged;
        public event EventHandler HiddenEditor;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public void CloseEditor() { }
        public void PostEditor() { }
        public override void Refresh() { base.Refresh(); Grid.Refresh(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PropertyGridControl : VGridControlBase
    {
        object[] selected;
        public object SelectedObject
        {
            get { return selected != null && selected.Length > 0 ? selected[0] : null; }
            set { selected = value == null ? null : new[] { value }; Grid.SelectedObject = value; Grid.Enabled = OptionsBehavior.Editable || true; }
        }
        public object[] SelectedObjects
        {
            get { return selected ?? new object[0]; }
            set { selected = value; Grid.SelectedObjects = value ?? new object[0]; }
        }
        public void RetrieveFields() { Grid.Refresh(); }
    }

    /// <summary>Shows the description of the grid's focused property.</summary>
    public class PropertyDescriptionControl : Control
    {
        PropertyGridControl grid;
        public PropertyDescriptionControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public PropertyGridControl PropertyGrid
        {
            get { return grid; }
            set { grid = value; if (value != null) value.FocusedRowChanged += (s, e) => Invalidate(); }
        }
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
