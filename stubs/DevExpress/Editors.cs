// Stand-in for the DevExpress WinForms suite (not served by any registry): forms, containers,
// simple controls, editors, repository items, editor registration and the message box, built on
// WinForms controls (editors host a TextBox, ComboBox, NumericUpDown or CheckBox).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the editors of the DevExpress WinForms suite on plain WinForms controls, where the
    /// editors host a TextBox, ComboBox, CheckBox or a panel of radio buttons and keep one
    /// EditValue in step with it. A value set through SetEditValue first passes EditValueChanging,
    /// which a handler may cancel, then raises EditValueChanged on the editor and, once it exists,
    /// on its repository item, while ShowValue pushes the value back into the hosted control. Each
    /// editor creates its repository item lazily on first use of Properties. Through the name table
    /// in EditorRegistrationInfo, a repository item can also create an editor of its registered
    /// type.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Left, Right, Top, Bottom, Center }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum FindMode { Default, Always, FindClick }

    public partial class XtraForm : Form
    {
        /// <summary>Bar and ribbon item shortcuts, for hosts where the message filter does not see the key.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return XtraBars.ShortcutFilter.Dispatch(keyData) || base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored only; nothing here draws a border from it, whereas the DevExpress panel paints
        /// its border in the chosen style.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its caption drawn in a strip along the top.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;
        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight + 1, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        [Browsable(true)] public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.Control, r);
            var font = AppearanceCaption.HasFont ? AppearanceCaption.Font : Font;
            var fore = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(4, 0, Width - 8, CaptionHeight), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class SplitGroupPanel : PanelControl { }

    /// <summary>Two panels with a movable splitter; the fixed panel keeps its size on resize.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true; int position = 100; SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(); Panel2 = new SplitGroupPanel();
            Controls.Add(Panel2); Controls.Add(splitter); Controls.Add(Panel1);
            Panel2.Dock = DockStyle.Fill;
            splitter.SplitterMoved += (s, e) => { var d = fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1; position = horizontal ? d.Width : d.Height; };
            Arrange();
        }
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; Arrange(); } }
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; Arrange(); } }
        public int SplitterPosition { get { return position; } set { position = value; Arrange(); } }
        void Arrange()
        {
            // The fixed panel (Panel1 unless Panel2 is fixed) is docked to its edge; SplitterPosition is its size.
            bool far = fixedPanel == SplitFixedPanel.Panel2;
            var docked = far ? (Control)Panel2 : Panel1;
            var fill = far ? (Control)Panel1 : Panel2;
            docked.Dock = horizontal ? (far ? DockStyle.Right : DockStyle.Left) : (far ? DockStyle.Bottom : DockStyle.Top);
            fill.Dock = DockStyle.Fill;
            splitter.Dock = docked.Dock;
            if (horizontal) docked.Width = Math.Max(0, position); else docked.Height = Math.Max(0, position);
            Controls.SetChildIndex(fill, 0); Controls.SetChildIndex(splitter, 1); Controls.SetChildIndex(docked, 2);
        }
        public void BeginInit() { }
        public void EndInit() { Arrange(); }
    }

    public class SplitterControl : Splitter { }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance.Bind(this); base.AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public LineLocation LineLocation { get; set; }
        /// <summary>
        /// Stored only, as are LineLocation and ShowLineShadow: this stub draws no line, while the
        /// DevExpress label draws one next to its text when LineVisible is set.
        /// </summary>
        public bool LineVisible { get; set; }
        public bool ShowLineShadow { get; set; }
    }

    /// <summary>A button that draws its own caption, so it shows in the designers' 20-pixel buttons too.</summary>
    public class SimpleButton : Button
    {
        string text = ""; bool painting;
        public SimpleButton() { Appearance.Bind(this); }
        public override string Text
        {
            get { return painting ? "" : text; }
            set { text = value ?? ""; Invalidate(); OnTextChanged(EventArgs.Empty); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            try { base.OnPaint(e); } finally { painting = false; }
            var r = ClientRectangle; r.Inflate(-2, 0);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine
                | (Appearance.Options.UseTextOptions && Appearance.TextOptions.HAlignment == HorzAlignment.Near ? TextFormatFlags.Left
                : Appearance.Options.UseTextOptions && Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(e.Graphics, text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        ImageLocation imageLocation;
        public new ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set { imageLocation = value; if (value == ImageLocation.MiddleCenter) ImageAlign = ContentAlignment.MiddleCenter; }
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Checked list whose items carry their own CheckState; ItemCheck reports the new state.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        internal bool syncing;
        public CheckedListBoxControl() { Items = new CheckedListBoxItemCollection(this); CheckOnClick = true; }
        public new CheckedListBoxItemCollection Items { get; }
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public string GetItemText(int index) { return index >= 0 && index < Items.Count ? Convert.ToString(Items[index]) : ""; }
        public new object SelectedValue => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex].Value : null;
        internal ListBox.ObjectCollection BaseItems => base.Items;
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (syncing || ice.Index < 0 || ice.Index >= Items.Count) return;
            Items[ice.Index].SetState(ice.NewValue);
            // Handlers may change other items; those changes are applied after this check completes.
            BeginInvokeIfCreated(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue)));
        }
        void BeginInvokeIfCreated(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class ZoomTrackBarControl : TrackBar { }

    /// <summary>Shows a WinForms MessageBox and returns the user's answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload goes to the standard Windows MessageBox; DevExpress instead shows its own
        /// skinned dialog form.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return owner == null ? MessageBox.Show(text) : MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return owner == null ? MessageBox.Show(text, caption) : MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Show(owner, text, caption, buttons, MessageBoxIcon.None); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return owner == null ? MessageBox.Show(text, caption, buttons, icon) : MessageBox.Show(owner, text, caption, buttons, icon);
        }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return owner == null ? MessageBox.Show(text, caption, buttons, icon, defaultButton) : MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    public class BaseControl : Control { }

    /// <summary>
    /// An editor: holds EditValue, raises EditValueChanging (cancellable) and EditValueChanged, and
    /// takes its settings from Properties, a repository item created through EditorRegistrationInfo.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        object editValue;
        internal RepositoryItem fProperties;
        public BaseEdit() { Size = new Size(100, 20); }
        public virtual string EditorTypeName => "BaseEdit";
        public RepositoryItem Properties => fProperties ?? (fProperties = CreateRepositoryItem());
        protected virtual RepositoryItem CreateRepositoryItem()
        {
            var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var item = info?.RepositoryType != null ? (RepositoryItem)Activator.CreateInstance(info.RepositoryType, true) : new RepositoryItem();
            item.OwnerEdit = this;
            return item;
        }
        internal void AttachProperties(RepositoryItem item) { fProperties = item; OnPropertiesAttached(); }
        internal virtual void OnPropertiesAttached() { }
        public object MenuManager { get; set; }
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value); }
        }
        bool loading;
        /// <summary>Loads a value into the editor, as a grid does when it opens it: no EditValueChanging.</summary>
        internal void LoadValue(object value) { loading = true; try { EditValue = value; } finally { loading = false; } }
        /// <summary>Sets the value unless a handler cancels; returns whether it was taken.</summary>
        internal bool SetEditValue(object value)
        {
            if (Equals(value, editValue)) { ShowValue(); return true; }
            var args = new ChangingEventArgs(editValue, value);
            if (!loading) OnEditValueChanging(args);
            if (args.Cancel) { ShowValue(); return false; }
            editValue = args.NewValue;
            ShowValue();
            IsModified = true;
            OnEditValueChanged();
            return true;
        }
        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            if (!e.Cancel) fProperties?.RaiseEditValueChanging(this, e);
        }
        protected virtual void OnEditValueChanged()
        {
            OnTextChanged(EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            fProperties?.RaiseEditValueChanged(this);
        }
        /// <summary>Brings the hosted control in line with EditValue.</summary>
        internal virtual void ShowValue() { }
        public override string Text { get { return Convert.ToString(EditValue); } set { EditValue = value; } }
        public virtual void SendKey(KeyEventArgs e) { OnKeyDown(e); }
    }

    /// <summary>An editor over a TextBox (or another text control); the mask is checked when the editor is left.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly Control inner;
        bool showing, typing; object enterValue;
        public TextEdit()
        {
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.TextChanged += (s, e) => { if (!showing) OnInnerTextChanged(); };
            inner.KeyDown += (s, e) => { OnKeyDown(e); Properties.RaiseKeyDown(this, e); };
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.GotFocus += (s, e) => { if (MaskAccepts(inner.Text)) enterValue = EditValue; OnGotFocus(e); };
            // The mask is checked only here, when focus leaves, and text it rejects reverts to the
            // value held on entry; a DevExpress mask instead blocks invalid input while it is
            // being typed.
            inner.Leave += (s, e) => CheckMask();
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
        }
        internal virtual Control CreateInner() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        protected override void OnEditValueChanged()
        {
            // A value set while the editor is not being edited is the one a failed mask check goes back to.
            if (!typing) enterValue = EditValue;
            base.OnEditValueChanged();
        }
        public override string EditorTypeName => "TextEdit";
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit { OwnerEdit = this }; }
        internal override void OnPropertiesAttached() { ApplyProperties(); }
        internal virtual void ApplyProperties()
        {
            var tb = inner as TextBox;
            if (tb == null) return;
            var p = Properties;
            tb.ReadOnly = p.ReadOnly;
            tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            tb.PasswordChar = p.PasswordChar;
            p.Appearance.ApplyTo(tb);
        }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); }
        internal virtual void OnInnerTextChanged()
        {
            typing = true;
            try { SetEditValue(ParseText(inner.Text)); } finally { typing = false; }
        }
        internal virtual object ParseText(string text) { return text; }
        internal virtual string FormatValue(object value) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        internal override void ShowValue()
        {
            string s = FormatValue(EditValue);
            if (inner.Text == s) return;
            showing = true;
            try
            {
                var tb = inner as TextBoxBase; int sel = tb?.SelectionStart ?? 0;
                inner.Text = s;
                if (tb != null) tb.SelectionStart = Math.Min(sel, s.Length);
            }
            finally { showing = false; }
        }
        /// <summary>Whether the text satisfies the mask (a regular expression that must match it whole).</summary>
        internal bool MaskAccepts(string text)
        {
            var m = (base.Properties as RepositoryItemTextEdit)?.Mask;
            if (m == null || string.IsNullOrEmpty(m.EditMask) || string.IsNullOrEmpty(text)) return true;
            return m.Accepts(text);
        }
        internal void CheckMask()
        {
            if (!MaskAccepts(inner.Text)) EditValue = enterValue;
        }
        public void SelectAll() { (inner as TextBoxBase)?.SelectAll(); (inner as ComboBox)?.SelectAll(); }
        public string SelectedText
        {
            get { return (inner as TextBoxBase)?.SelectedText ?? ""; }
            set { if (inner is TextBoxBase tb) tb.SelectedText = value; }
        }
        public override bool Focused => inner.Focused;
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!inner.Focused) inner.Focus(); }
    }

    public class MemoEdit : TextEdit
    {
        internal override Control CreateInner() { return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        public override string EditorTypeName => "MemoEdit";
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit { OwnerEdit = this }; }
    }

    public class ButtonEdit : TextEdit
    {
        public override string EditorTypeName => "ButtonEdit";
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit { OwnerEdit = this }; }
        /// <summary>
        /// No button is drawn in this stub, so ButtonClick is raised on a double-click and passes
        /// the first button, or null if there is none; DevExpress draws the buttons beside the text
        /// and raises ButtonClick when one of them is clicked.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Properties.RaiseButtonClick(this, Properties.Buttons.Count > 0 ? Properties.Buttons[0] : null); }
    }

    /// <summary>A drop-down list over a ComboBox filled from Properties.Items.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        internal ComboBox Combo => (ComboBox)inner;
        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (Combo.SelectedIndex >= 0) SetEditValue(Combo.SelectedItem); };
            Combo.DropDown += (s, e) => FillItems();
        }
        internal override Control CreateInner() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FlatStyle = FlatStyle.Standard }; }
        public override string EditorTypeName => "ComboBoxEdit";
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox { OwnerEdit = this }; }
        internal override void ApplyProperties()
        {
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            Properties.Appearance.ApplyTo(Combo);
            FillItems();
        }
        internal void FillItems()
        {
            var items = new object[Properties.Items.Count];
            for (int i = 0; i < items.Length; i++) items[i] = Properties.Items[i];
            bool same = Combo.Items.Count == items.Length;
            for (int i = 0; same && i < items.Length; i++) same = Equals(Combo.Items[i], items[i]);
            if (same) return;
            Combo.BeginUpdate(); Combo.Items.Clear(); Combo.Items.AddRange(items); Combo.EndUpdate();
            ShowValue();
        }
        internal override void ShowValue()
        {
            int idx = Properties.Items.IndexOf(EditValue);
            if (Combo.DropDownStyle == ComboBoxStyle.DropDownList || idx >= 0)
            {
                if (Combo.Items.Count != Properties.Items.Count) FillItems();
                if (Combo.SelectedIndex != idx && idx < Combo.Items.Count) Combo.SelectedIndex = idx;
            }
            else base.ShowValue();
        }
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return EditValue; } set { EditValue = value; } }
        public bool IsPopupOpen => Combo.DroppedDown;
        public void ShowPopup() { FillItems(); Combo.DroppedDown = true; }
        public void ClosePopup() { Combo.DroppedDown = false; }
    }

    /// <summary>A numeric editor; EditValue is a decimal within MinValue..MaxValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        /// <summary>
        /// The host is a plain TextBox and the repository item clears Buttons, so no spin buttons
        /// are shown and only the Up and Down keys step the value; DevExpress draws up and down
        /// buttons for this.
        /// </summary>
        public SpinEdit() { EditValue = 0m; }
        internal override Control CreateInner() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        public override string EditorTypeName => "SpinEdit";
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit { OwnerEdit = this }; }
        internal override object ParseText(string text)
        {
            decimal d;
            if (string.IsNullOrEmpty(text)) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? Clamp(d) : EditValue;
        }
        object Clamp(decimal d)
        {
            var p = Properties;
            if (p.MaxValue > p.MinValue) d = Math.Max(p.MinValue, Math.Min(p.MaxValue, d));
            return p.IsFloatValue ? d : Math.Truncate(d);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { EditValue = Clamp(Value + (e.KeyCode == Keys.Up ? 1 : -1)); e.Handled = true; }
        }
        /// <summary>Numbers are held as decimals, as the project's handlers unbox them.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value != null && !(value is decimal) && !(value is string) && value is IConvertible) try { value = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (FormatException) { }
                base.EditValue = value;
            }
        }
        public decimal Value
        {
            get { try { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch { return 0m; } }
            set { EditValue = value; }
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        public CheckEdit()
        {
            Controls.Add(box);
            EditValue = false;
            box.CheckedChanged += (s, e) => { if (!SetEditValue(box.Checked)) box.Checked = Checked; };
        }
        public override string EditorTypeName => "CheckEdit";
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit { OwnerEdit = this }; }
        internal override void OnPropertiesAttached() { if (Properties.Caption != null) box.Text = Properties.Caption; }
        public bool Checked
        {
            get { return EditValue is bool b ? b : EditValue is CheckState cs ? cs == CheckState.Checked : false; }
            set { EditValue = value; }
        }
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public event EventHandler CheckedChanged;
        internal override void ShowValue() { if (box.Checked != Checked) box.Checked = Checked; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        bool building;
        public RadioGroup() { Controls.Add(panel); }
        public override string EditorTypeName => "RadioGroup";
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup { OwnerEdit = this }; }
        internal override void OnPropertiesAttached() { Build(); }
        protected override void OnCreateControl() { base.OnCreateControl(); Build(); }
        void Build()
        {
            building = true;
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var it = Properties.Items[i]; int index = i;
                var rb = new RadioButton { Text = it.Description, Enabled = it.Enabled, AutoSize = true, Checked = Equals(it.Value, EditValue) };
                rb.CheckedChanged += (s, e) => { if (!building && rb.Checked) SelectedIndex = index; };
                panel.Controls.Add(rb);
            }
            building = false;
        }
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set
            {
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                Properties.RaiseSelectedIndexChanged(this);
            }
        }
        internal override void ShowValue()
        {
            building = true;
            int sel = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel;
            building = false;
        }
    }

    /// <summary>A text box whose value is the comma-separated list of the checked items; the drop-down is a checked list.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        public override string EditorTypeName => "CheckedComboBoxEdit";
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit { OwnerEdit = this }; }
        internal override string FormatValue(object value)
        {
            var args = new CustomDisplayTextEventArgs(value, Convert.ToString(value));
            Properties.RaiseCustomDisplayText(this, args);
            return args.DisplayText;
        }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); ShowPopup(); }
        public void ShowPopup()
        {
            var list = new CheckedListBoxControl { Width = Math.Max(Width, 150), Height = 150, BorderStyle = System.Windows.Forms.BorderStyle.None };
            var selected = new HashSet<string>(Convert.ToString(EditValue).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
            foreach (CheckedListBoxItem it in Properties.Items)
            {
                var copy = new CheckedListBoxItem(it.Value, it.Description, selected.Contains(Convert.ToString(it.Value)) ? CheckState.Checked : CheckState.Unchecked);
                list.Items.Add(copy);
            }
            var host = new ToolStripDropDown { Padding = Padding.Empty };
            host.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size });
            host.Closed += (s, e) =>
            {
                var values = new List<string>();
                foreach (CheckedListBoxItem it in list.Items) if (it.CheckState == CheckState.Checked) values.Add(Convert.ToString(it.Value));
                EditValue = string.Join(", ", values);
            };
            host.Closed += (s, e) => { PopupOpen = false; PopupClosed?.Invoke(this, EventArgs.Empty); };
            Properties.RaisePopup(list);
            PopupOpen = true;
            host.Show(this, new Point(0, Height));
        }
        internal bool PopupOpen;
        internal event EventHandler PopupClosed;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { ShowPopup(); e.Handled = true; }
        }
        public void RefreshEditValue() { ShowValue(); }
    }

    /// <summary>A drop-down of DataSource rows: shows DisplayMember, EditValue is the ValueMember of the chosen row.</summary>
    public class GridLookUpEdit : ButtonEdit
    {
        internal ComboBox Combo => (ComboBox)inner;
        public GridLookUpEdit() { Combo.SelectionChangeCommitted += (s, e) => SetEditValue(Combo.SelectedValue); }
        internal override Control CreateInner() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }; }
        public override string EditorTypeName => "GridLookUpEdit";
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit { OwnerEdit = this }; }
        internal override void ApplyProperties()
        {
            var p = Properties;
            if (p.DataSource == null || Combo.DataSource == p.DataSource) return;
            Combo.DisplayMember = p.DisplayMember ?? ""; Combo.ValueMember = p.ValueMember ?? "";
            Combo.DataSource = p.DataSource;
            ShowValue();
        }
        internal override void OnInnerTextChanged() { }
        internal override void ShowValue() { if (Combo.DataSource != null && EditValue != null && !string.IsNullOrEmpty(Combo.ValueMember)) try { Combo.SelectedValue = EditValue; } catch (ArgumentException) { } }
    }

    internal static class EnumerableExt
    {
        public static IEnumerable<TOut> Select<TIn, TOut>(this IEnumerable<TIn> src, Func<TIn, TOut> f) { foreach (var x in src) yield return f(x); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Search, Clear, Combo, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Glyph }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StringId { None }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class CheckedListBoxItem
    {
        CheckState state; internal CheckedListBoxItemCollection owner;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description, CheckState state = CheckState.Unchecked) { Value = value; Description = description; this.state = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public CheckState CheckState { get { return state; } set { state = value; owner?.OnCheckChanged(this); } }
        internal void SetState(CheckState s) { state = s; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    /// <summary>The items of a checked list; items added as plain values are wrapped. Kept in step with an owning list box.</summary>
    public class CheckedListBoxItemCollection : CollectionBase
    {
        readonly CheckedListBoxControl box;
        public CheckedListBoxItemCollection() { }
        internal CheckedListBoxItemCollection(CheckedListBoxControl box) { this.box = box; }
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];
        public int Add(object item) { return List.Add(item as CheckedListBoxItem ?? new CheckedListBoxItem(item)); }
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public int IndexOf(object item) { for (int i = 0; i < Count; i++) if (Equals(this[i], item) || Equals(this[i].Value, item)) return i; return -1; }
        protected override void OnInsertComplete(int index, object value)
        {
            var it = (CheckedListBoxItem)value; it.owner = this;
            if (box == null) return;
            box.syncing = true; box.BaseItems.Insert(index, it); box.SetItemCheckState(index, it.CheckState); box.syncing = false;
        }
        protected override void OnRemoveComplete(int index, object value) { if (box != null) box.BaseItems.RemoveAt(index); }
        protected override void OnClearComplete() { if (box != null) box.BaseItems.Clear(); }
        internal void OnCheckChanged(CheckedListBoxItem it)
        {
            if (box == null) return;
            int i = List.IndexOf(it);
            if (i >= 0 && box.GetItemCheckState(i) != it.CheckState) { box.syncing = true; box.SetItemCheckState(i, it.CheckState); box.syncing = false; }
        }
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(object item) { if (List.Contains(item)) List.Remove(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        protected override void OnValidate(object value) { }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed,
            AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; Image = image; Tag = tag; ToolTip = toolTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton b) { return List.Add(b); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
    }

    /// <summary>Editor strings: the name of the id is the default text.</summary>
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string GetLocalizedString(StringId id) { return id.ToString(); }
    }

    public class SuperToolTip { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        /// <summary>RegEx masks must match the whole text; numeric masks ("d", "n2", ...) need a number.</summary>
        internal bool Accepts(string text)
        {
            if (MaskType == MaskType.RegEx || MaskType == MaskType.Regular)
            {
                try { return Regex.IsMatch(text, "^(?:" + EditMask + ")$"); } catch (ArgumentException) { return true; }
            }
            if (MaskType == MaskType.Numeric || MaskType == MaskType.None && EditMask.Length > 0 && "dDnNfF".IndexOf(EditMask[0]) >= 0)
            {
                decimal d;
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) && (char.ToLowerInvariant(EditMask[0]) != 'd' || d == Math.Truncate(d));
            }
            // Every other mask type, such as DateTime or Simple, accepts any text here, while
            // DevExpress enforces those masks as well.
            return true;
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name; EditorType = editorType; RepositoryType = repositoryType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; Image = image;
        }
        public string Name { get; }
        public Type EditorType { get; }
        public Type RepositoryType { get; }
        public Type ViewInfoType { get; }
        public BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
        /// <summary>Creates the view info (its constructor may be private) for one repository item.</summary>
        internal BaseEditViewInfo CreateViewInfo(RepositoryItem item)
        {
            if (ViewInfoType == null) return new BaseEditViewInfo(item);
            return (BaseEditViewInfo)Activator.CreateInstance(ViewInfoType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { item }, null);
        }
    }

    public class EditorClassInfoCollection : CollectionBase
    {
        public EditorClassInfo this[string name]
        {
            get { for (int i = Count - 1; i >= 0; i--) if (((EditorClassInfo)List[i]).Name == name) return (EditorClassInfo)List[i]; return null; }
        }
        public int Add(EditorClassInfo info) { return List.Add(info); }
    }

    /// <summary>Maps editor type names to editor, repository, view info and painter types.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
        EditorRegistrationInfo()
        {
            void Add(string n, Type e, Type r) { Editors.Add(new EditorClassInfo(n, e, r, typeof(BaseEditViewInfo), null, true, null)); }
            Add("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
            Add("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
            Add("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
            Add("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
            Add("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
            Add("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
            Add("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup));
            Add("CheckedComboBoxEdit", typeof(CheckedComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit));
            Add("GridLookUpEdit", typeof(GridLookUpEdit), typeof(RepositoryItemGridLookUpEdit));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    /// <summary>An editor's settings; in a grid or property grid it creates the in-place editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        public virtual string EditorTypeName => "TextEdit";
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) { EditValueChanging?.Invoke(editor, e); }
        internal void RaiseEditValueChanged(object editor) { EditValueChanged?.Invoke(editor, EventArgs.Empty); }
        internal void RaiseKeyDown(object editor, KeyEventArgs e) { KeyDown?.Invoke(editor, e); }
        /// <summary>Creates an editor of this item's registered type that uses this item's settings.</summary>
        public BaseEdit CreateEditor()
        {
            var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var edit = (BaseEdit)Activator.CreateInstance(info?.EditorType ?? typeof(TextEdit), true);
            // The suite's own editors take this item's settings; the project's editors build their own item.
            if (edit.GetType().Assembly == typeof(RepositoryItem).Assembly) edit.AttachProperties(this);
            return edit;
        }
        /// <summary>The text a cell shows for a value.</summary>
        public virtual string GetDisplayText(object value) { return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        /// <summary>
        /// Stored only: this stub shows no prompt in an empty editor, unlike DevExpress, which
        /// draws this text while the editor holds no value.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public override string GetDisplayText(object value) { return PasswordChar != '\0' && value != null ? new string(PasswordChar, Convert.ToString(value).Length) : base.GetDisplayText(value); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        public bool AcceptsReturn { get; set; } = true;
        public int LinesCount { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton()); }
        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, EditorButton b) { ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(b)); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Buttons.Clear(); }
        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Buttons.Clear(); }
        public override string EditorTypeName => "SpinEdit";
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { Buttons.Clear(); }
        public override string EditorTypeName => "CheckedComboBoxEdit";
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool PopupSizeable { get; set; }
        /// <summary>
        /// Ignored by ShowPopup, which lists only the items, as is PopupSizeable; DevExpress adds a
        /// Select All entry at the top of the list when this is true.
        /// </summary>
        public bool SelectAllItemVisible { get; set; }
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Popup;
        internal void RaiseCustomDisplayText(object editor, CustomDisplayTextEventArgs e) { CustomDisplayText?.Invoke(editor, e); }
        internal void RaisePopup(object popupControl) { Popup?.Invoke(popupControl, EventArgs.Empty); }
        public override string GetDisplayText(object value)
        {
            var e = new CustomDisplayTextEventArgs(value, base.GetDisplayText(value));
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "GridLookUpEdit";
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// Not used: the editor drops down a plain ComboBox, whereas DevExpress shows the rows in a
        /// grid view popup.
        /// </summary>
        public XtraGrid.Views.Grid.GridView View { get; set; }
        public override string GetDisplayText(object value)
        {
            // The display member of the row whose value member equals the value.
            var list = DataSource is IListSource ls ? ls.GetList() : DataSource as IList;
            if (list != null && value != null && !string.IsNullOrEmpty(ValueMember))
                foreach (var row in list)
                {
                    var props = TypeDescriptor.GetProperties(row);
                    if (Equals(props.Find(ValueMember, true)?.GetValue(row), value))
                        return Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? row : props.Find(DisplayMember, true)?.GetValue(row));
                }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName => "CheckEdit";
        string caption;
        /// <summary>Shown beside the box of the edit that owns these properties.</summary>
        public string Caption { get { return caption; } set { caption = value; if (OwnerEdit is CheckEdit c) c.Text = value; } }
        public bool AutoWidth { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object editor) { CheckedChanged?.Invoke(editor, EventArgs.Empty); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>
        /// Ignored: the radio buttons flow in a FlowLayoutPanel, whereas DevExpress arranges them
        /// in this many columns.
        /// </summary>
        public int Columns { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object editor) { SelectedIndexChanged?.Invoke(editor, EventArgs.Empty); }
        public override string GetDisplayText(object value)
        {
            for (int i = 0; i < Items.Count; i++) if (Equals(Items[i].Value, value)) return Items[i].Description;
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public interface IHeightAdaptable { int CalcHeight(GraphicsCache cache, int width); }

    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; PaintAppearance.Assign(item?.Appearance); }
        public RepositoryItem Item { get; }
        public object EditValue { get; internal set; }
        public string DisplayText { get; internal set; } = "";
        public AppearanceObject PaintAppearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; internal set; }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Draws a cell that is not being edited: the display text in the view info's appearance.</summary>
    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo as BaseEditViewInfo;
            if (vi == null) return;
            var a = vi.PaintAppearance;
            TextRenderer.DrawText(info.Graphics, vi.DisplayText, a.Font, info.Bounds, a.ForeColor.IsEmpty ? SystemColors.WindowText : a.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
        }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceAnchor { } }

// The zoom track bar's EditValueChanged.
namespace DevExpress.XtraEditors
{
    public partial class ZoomTrackBarControl
    {
        public event EventHandler EditValueChanged;
        // Mono's TrackBar raises ValueChanged without calling OnValueChanged.
        public ZoomTrackBarControl() { ValueChanged += (s, e) => EditValueChanged?.Invoke(this, e); }
    }
}

// A modal XtraForm closed by setting its DialogResult is closed by code, not by the user, as .NET
// reports it (Mono reports UserClosing, so a form that hides itself on a user close would turn its
// OK into Cancel).
namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!Modal || DialogResult == DialogResult.None || e.CloseReason != CloseReason.UserClosing)
            {
                base.OnFormClosing(e);
                return;
            }
            var byCode = new FormClosingEventArgs(CloseReason.None, e.Cancel);
            base.OnFormClosing(byCode);
            e.Cancel = byCode.Cancel;
        }
    }
}
