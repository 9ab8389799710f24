using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace IxveTro.UserCtl
{
    /// <summary>
    /// The "Recent" page of the File menu: the recent project paths, newest first. Clicking an item
    /// raises ItemClick with its path. QuickAccessEnabled / QuickAccessMaxCount are the user's
    /// quick-access settings (a check box and a number under the list), kept with the list: when
    /// on, that many recent projects are also entries of the File menu, after this page's tab.
    /// </summary>
    public class RecentItemsControl : UserControl
    {
        public event EventHandler<string> ItemClick;
        /// <summary>The user changed the quick-access settings (not raised while loading).</summary>
        public event EventHandler QuickAccessChanged;

        private readonly List<string> _items = new List<string>();
        private readonly ListBox _listBox = new ListBox();
        private readonly CheckBox _chkQuickAccess = new CheckBox();
        private readonly NumericUpDown _numQuickAccess = new NumericUpDown();
        private readonly List<BackstageViewButtonItem> _quickItems = new List<BackstageViewButtonItem>();
        private bool _isLoading;

        public RecentItemsControl()
        {
            Label title = new Label { Text = "Recent Projects", Dock = DockStyle.Top, Height = 28, Font = new Font(Font.FontFamily, 11F, FontStyle.Bold), ForeColor = SystemColors.ControlText };
            _listBox.Dock = DockStyle.Fill;
            _listBox.IntegralHeight = false;
            _listBox.ForeColor = SystemColors.WindowText;  // not the inherited default: the designer gives this control a Transparent ForeColor
            _listBox.MouseClick += (s, e) =>
            {
                int index = _listBox.IndexFromPoint(e.Location);
                if (index >= 0 && index < _items.Count)
                    ItemClick?.Invoke(this, _items[index]);
            };
            _listBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && _listBox.SelectedIndex >= 0)
                    ItemClick?.Invoke(this, _items[_listBox.SelectedIndex]);
            };

            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            _chkQuickAccess.Text = "Quickly access this number of recent projects:";
            _chkQuickAccess.AutoSize = true;
            _chkQuickAccess.ForeColor = SystemColors.ControlText;
            _numQuickAccess.Minimum = 1;
            _numQuickAccess.Maximum = 25;
            _numQuickAccess.Width = 50;
            _numQuickAccess.ForeColor = SystemColors.WindowText;
            _numQuickAccess.Value = 4;
            _chkQuickAccess.CheckedChanged += (s, e) => { _numQuickAccess.Enabled = _chkQuickAccess.Checked; OnQuickAccessChanged(); };
            _numQuickAccess.ValueChanged += (s, e) => OnQuickAccessChanged();
            _numQuickAccess.Enabled = false;
            bottom.Controls.Add(_chkQuickAccess);
            bottom.Controls.Add(_numQuickAccess);

            Controls.Add(_listBox);
            Controls.Add(bottom);
            Controls.Add(title);
        }

        /// <summary>While true, added items are collected without redrawing the list.</summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                if (!value)
                    RefreshList();
            }
        }

        public bool QuickAccessEnabled
        {
            get { return _chkQuickAccess.Checked; }
            set { _chkQuickAccess.Checked = value; }
        }

        public int QuickAccessMaxCount
        {
            get { return (int)_numQuickAccess.Value; }
            set { _numQuickAccess.Value = Math.Max(_numQuickAccess.Minimum, Math.Min(_numQuickAccess.Maximum, value)); }
        }

        /// <summary>Appends a path (loading order is the stored order, newest first).</summary>
        public void AddItem(string path)
        {
            if (string.IsNullOrEmpty(path) || Contains(path))
                return;
            _items.Add(path);
            RefreshList();
        }

        /// <summary>Puts a path at the top; a path already in the list moves there.</summary>
        public void InsertItem(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            RemovePath(path);
            _items.Insert(0, path);
            RefreshList();
        }

        public void RemoveItem(string path)
        {
            RemovePath(path);
            RefreshList();
        }

        public IEnumerable<string> GetItems()
        {
            return _items.ToArray();
        }

        private bool Contains(string path)
        {
            return _items.Exists(p => string.Equals(p, path, StringComparison.OrdinalIgnoreCase));
        }

        private void RemovePath(string path)
        {
            _items.RemoveAll(p => string.Equals(p, path, StringComparison.OrdinalIgnoreCase));
        }

        private void RefreshList()
        {
            if (_isLoading)
                return;
            _listBox.BeginUpdate();
            _listBox.Items.Clear();
            foreach (string path in _items)
                _listBox.Items.Add(string.Format("{0}    ({1})", Path.GetFileNameWithoutExtension(path), path));
            _listBox.EndUpdate();
            RefreshQuickAccess();
        }

        private void OnQuickAccessChanged()
        {
            if (_isLoading)
                return;
            RefreshQuickAccess();
            QuickAccessChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Puts the quick-access entries into the File menu (the backstage view holding this
        /// control) after this page's tab; a click on one raises ItemClick as the list does.
        /// </summary>
        private void RefreshQuickAccess()
        {
            BackstageViewControl backstage = null;
            for (Control c = Parent; c != null && backstage == null; c = c.Parent)
                backstage = c as BackstageViewControl;
            if (backstage == null)
                return;
            foreach (BackstageViewButtonItem item in _quickItems)
                backstage.Items.Remove(item);
            _quickItems.Clear();
            if (!QuickAccessEnabled)
                return;
            BackstageViewTabItem tab = backstage.Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.ContentControl != null && t.ContentControl.Contains(this));
            int index = tab == null ? backstage.Items.Count : backstage.Items.IndexOf(tab) + 1;
            foreach (string path in _items.Take(QuickAccessMaxCount))
            {
                BackstageViewButtonItem item = new BackstageViewButtonItem { Caption = Path.GetFileNameWithoutExtension(path) };
                item.ItemClick += (s, e) => ItemClick?.Invoke(this, path);
                backstage.Items.Insert(index++, item);
                _quickItems.Add(item);
            }
        }
    }
}
