/*
 * Provides a two-field inline editor for an XComSecsList: a narrow count box docked left and a
 * description box filling the rest. EditValue's setter copies the list's Count and Description
 * into the boxes, and its getter writes the box texts back into that same object. Any text change
 * sets a dirty flag, which the next read of EditValue turns into one EditValueChanged event.
 * Escape, F2, Enter and the arrow keys are passed on to the host through KeyInputOccured.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

using IxveTro.DataClasses.GemData;
using DevExpress.Utils;

namespace IxveTro.UserCtl
{
    public class ListTreeNode : XtraUserControl, IEditValue
    {
        #region Designer
        private IContainer components = null;
        private TextEdit txtDesc;
        private TextEdit txtListCount;
        private ToolTipController toolTipController;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtListCount accepts a single digit, the letter n, or a number without a leading zero,
        /// so "12" and "n" pass and "07" does not. txtDesc rejects angle brackets, braces and both
        /// quote characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtDesc = new TextEdit();
            this.txtListCount = new TextEdit();
            this.toolTipController = new ToolTipController(this.components);
            ((ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtListCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDesc
            // 
            this.txtDesc.Dock = DockStyle.Fill;
            this.txtDesc.EditValue = "";
            this.txtDesc.Location = new Point(28, 0);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.Properties.Appearance.Options.UseFont = true;
            this.txtDesc.Properties.AutoHeight = false;
            this.txtDesc.Properties.Mask.EditMask = "([^<>{}\"']*)";
            this.txtDesc.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtDesc.Size = new Size(532, 20);
            this.txtDesc.TabIndex = 3;
            this.txtDesc.EditValueChanged += new EventHandler(this.editor_EditValueChanged);
            this.txtDesc.KeyDown += new KeyEventHandler(this.editor_KeyDown);
            // 
            // txtListCount
            // 
            this.txtListCount.Dock = DockStyle.Left;
            this.txtListCount.Location = new Point(0, 0);
            this.txtListCount.Name = "txtListCount";
            this.txtListCount.Properties.AutoHeight = false;
            this.txtListCount.Properties.Mask.EditMask = "([0-9]|n|[1-9][0-9]*)";
            this.txtListCount.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtListCount.Size = new Size(28, 20);
            this.txtListCount.TabIndex = 0;
            this.txtListCount.EditValueChanged += new EventHandler(this.editor_EditValueChanged);
            this.txtListCount.KeyDown += new KeyEventHandler(this.editor_KeyDown);
            this.txtListCount.Leave += new EventHandler(this.txtListCount_Leave);
            // 
            // toolTipController
            // 
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            // 
            // ListTreeNode
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.txtListCount);
            this.Name = "ListTreeNode";
            this.Size = new Size(560, 20);
            ((ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((ISupportInitialize)(this.txtListCount.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer

        #region Construction, Destrcuting
        public ListTreeNode()
        {
            InitializeComponent();

            // When focused text field, select all text
            txtListCount.GotFocus += new EventHandler(textEdit_GotFocus);
            txtDesc.GotFocus += new EventHandler(textEdit_GotFocus);
        }

        #region EventHandler - When focused text field, select all text

        #region EventHandler - textEdit_GotFocus
        /// <summary>
        /// A count of "1" or "n" stays editable but is narrowed to those two choices, and any other
        /// count becomes read-only. The hint appears on every focus of the count box, does not hide
        /// by itself, and is closed in txtListCount_Leave.
        /// </summary>
        void textEdit_GotFocus(object sender, EventArgs e)
        {
            if (sender == txtListCount)
            {
                if (txtListCount.Text == "n" || txtListCount.Text == "1")
                {
                    txtListCount.Properties.Mask.EditMask = "(1|n)";
                    txtListCount.Properties.ReadOnly = false;
                }
                else
                {
                    txtListCount.Properties.Mask.EditMask = "([0-9]|n|[1-9][0-9]*)";
                    txtListCount.Properties.ReadOnly = true;
                }

                ToolTipControllerShowEventArgs args = toolTipController.CreateShowArgs();
                args.ToolTip = "You can only input '1' or 'n' in case of The List item currenttly selected has only 1 sub item";
                args.Title = "List size";
                args.IconType = ToolTipIconType.Hand;
                args.IconSize = ToolTipIconSize.Small;
                args.AutoHide = false;
                toolTipController.ShowHint(args, txtListCount.PointToScreen(new Point()));
            }

            (sender as TextEdit).SelectAll();
        }
        #endregion EventHandler - textEdit_GotFocus

        #endregion EventHandler - When focused text field, select all text
        #endregion Construction, Destrcuting

        #region Fields
        /// <summary>
        /// The list being edited. The getter writes into this same instance instead of building a
        /// new one.
        /// </summary>
        private XComSecsList _editValue = null;
        /// <summary>
        /// Set by any text change. Cleared by the setter, by Escape, or once the getter has raised
        /// EditValueChanged.
        /// </summary>
        private bool _isValueUpdated = false;
        #endregion Fields

        #region Public Property
        /// <summary>
        /// Occurs when the value is changed
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Occurs when key input occured
        /// </summary>
        public event KeyEventHandler KeyInputOccured;

        public object EditValue
        {
            get
            {
                // Before any value is set there is nothing to write back, so no event is raised.
                if (_editValue == null) return null;

                // An emptied count box is refilled from the stored count, so the list's count is
                // never cleared.
                if (txtListCount.Text == "") txtListCount.Text = _editValue.Count;

                _editValue.Count = txtListCount.Text;
                _editValue.Description = txtDesc.Text;

                // Reading EditValue is what raises EditValueChanged, with the list itself as
                // sender and null args. Resetting the flag means repeated reads without new edits
                // raise nothing.
                if (_isValueUpdated == true)
                {
                    if (this.EditValueChanged != null)
                        EditValueChanged(this._editValue, null);

                    _isValueUpdated = false;
                }

                return _editValue;
            }
            set
            {
                XComSecsList editValue = value as XComSecsList;
                // Null or a value of any other type is ignored, and the previous value stays.
                if (editValue == null) return;

                txtListCount.Text = editValue.Count;
                txtDesc.Text = editValue.Description;
                // Assigning the Text properties above fires editor_EditValueChanged and sets the
                // flag, so it is cleared afterwards. Clearing it before those assignments would
                // make the next read report a change.
                _isValueUpdated = false;

                _editValue = editValue;
            }
        }
        #endregion Public Property

        #region Private Function
        #region Event Handler
        #region editor_EditValueChanged
        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            _isValueUpdated = true;
        }
        #endregion editor_EditValueChanged

        #region editor_KeyDown
        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape discards the edits by reloading both boxes from the stored list.
                txtListCount.Text = _editValue.Count;
                txtDesc.Text = _editValue.Description;
                _isValueUpdated = false;

                if (KeyInputOccured != null)
                {
                    KeyInputOccured(this, e);
                    return;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (KeyInputOccured != null)
                {
                    // F2 is reported to the host as Enter.
                    KeyInputOccured(this, new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (KeyInputOccured != null)
                {
                    KeyInputOccured(this, e);
                    return;
                }
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (KeyInputOccured != null)
                {
                    KeyInputOccured(this, e);
                }
            }
        }
        #endregion editor_KeyDown

        #region txtListCount_Leave
        private void txtListCount_Leave(object sender, EventArgs e)
        {
            toolTipController.HideHint();
        }
        #endregion txtListCount_Leave

        #endregion Event Handler
        #endregion Private Function
    }
}
