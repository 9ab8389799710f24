/*
 * Hosts one combo box that edits the name of an XComSecsItem inside a tree row. Setting EditValue
 * loads the item and refills the name list from DataManager's dictionary. Typing marks the value
 * dirty. Reading EditValue copies the trimmed text into the item and raises EditValueChanged only
 * if there was an edit, then clears the mark. Navigation keys are handed to the host through
 * KeyInputOccured, so the host decides when to commit or cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UserCtl
{
    /// <summary>
    /// Inline editor for one item of a user-defined message: the name box offers the data item
    /// dictionary's names; the item's type, size and description follow the chosen name
    /// (CustomControlItemEdit refills them).
    /// </summary>
    public class ItemTreeNode : XtraUserControl, IEditValue
    {
        #region Designer
        private IContainer components = null;
        private ComboBoxEdit cmbItemName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbItemName = new ComboBoxEdit();
            ((ISupportInitialize)(this.cmbItemName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbItemName
            // 
            this.cmbItemName.Dock = DockStyle.Fill;
            this.cmbItemName.Location = new Point(0, 0);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Properties.AutoHeight = false;
            this.cmbItemName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbItemName.Properties.Mask.EditMask = "([^<>{}\"' ]*)";
            this.cmbItemName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cmbItemName.Size = new Size(560, 20);
            this.cmbItemName.TabIndex = 0;
            this.cmbItemName.EditValueChanged += new EventHandler(this.editor_EditValueChanged);
            this.cmbItemName.KeyDown += new KeyEventHandler(this.editor_KeyDown);
            // 
            // ItemTreeNode
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cmbItemName);
            this.Name = "ItemTreeNode";
            this.Size = new Size(560, 20);
            ((ISupportInitialize)(this.cmbItemName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer

        /// <summary>
        /// Item being edited; the getter writes the name straight into this object.
        /// </summary>
        private XComSecsItem _editValue = null;
        /// <summary>
        /// Set by any change in the name box; cleared on load, on Esc and after EditValueChanged is
        /// raised, so a read with no edit since the last one raises nothing.
        /// </summary>
        private bool _isValueUpdated = false;

        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyInputOccured;

        public ItemTreeNode()
        {
            InitializeComponent();
            this.cmbItemName.GotFocus += new EventHandler(textEdit_GotFocus);
        }

        /// <summary>
        /// Selecting all on focus lets the first keystroke replace the name instead of appending to
        /// it.
        /// </summary>
        void textEdit_GotFocus(object sender, EventArgs e)
        {
            (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// Reading writes the name box back into the item and raises EditValueChanged once per
        /// round of edits; setting refills the name list from the dictionary.
        /// </summary>
        public object EditValue
        {
            get
            {
                if (_editValue == null) return null;

                _editValue.Name = this.cmbItemName.Text.Trim();

                if (_isValueUpdated == true)
                {
                    if (EditValueChanged != null)
                        EditValueChanged(_editValue, null);

                    _isValueUpdated = false;
                }

                return _editValue;
            }
            set
            {
                XComSecsItem editValue = value as XComSecsItem;
                if (editValue == null) return;

                // Cleared before refilling so that repeated loads do not pile up entries from
                // earlier items.
                this.cmbItemName.Properties.Items.Clear();
                foreach (DataItemDicData dicData in DataManager.GetInstance().DataItemDicList)
                {
                    this.cmbItemName.Properties.Items.Add(dicData.ItemName);
                }
                // Assigning Text fires editor_EditValueChanged and sets the flag, so the reset has
                // to come after this line.
                this.cmbItemName.Text = editValue.Name;
                // Loading is not an edit.
                _isValueUpdated = false;

                _editValue = editValue;
            }
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            _isValueUpdated = true;
        }

        /// <summary>
        /// Esc restores the name; F2 is passed on as Enter; Enter, Up and Down go to the tree unless
        /// the name list is open.
        /// </summary>
        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Restores the name from the held item, which holds the last value read, so typing
                // since then is dropped; Esc is still forwarded so the host can close the editor.
                if (_editValue != null) this.cmbItemName.Text = _editValue.Name;
                _isValueUpdated = false;
                if (KeyInputOccured != null) KeyInputOccured(this, e);
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (KeyInputOccured != null) KeyInputOccured(this, new KeyEventArgs(Keys.Enter));
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // While the list is open these keys move through or pick from it, so they are not
                // forwarded.
                if (this.cmbItemName.IsPopupOpen) return;
                if (KeyInputOccured != null) KeyInputOccured(this, e);
            }
        }
    }
}
