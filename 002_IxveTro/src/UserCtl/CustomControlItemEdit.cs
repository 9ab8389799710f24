/*
 * Hosts a WinForms user control inside a DevExpress editor so it can act as an in-place editor.
 * The repository item owns one ItemTreeNode instance and registers itself with DevExpress under
 * its editor name, binding that name to the editor, repository item, view info and painter types.
 * The editor places that control as its only child and passes EditValue straight through to it.
 * When the control's value changes, the editor fills the item's fields from the data dictionary
 * and marks itself modified. The painter renders the display text through an offscreen label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;

namespace IxveTro.UserCtl
{
    using DataClasses;
    using DataClasses.GemData;

    class CustomControlItemEdit : BaseEdit
    {
        #region [ Construction ]

        /// <summary>
        /// Registering here adds the editor name before any instance is built, so the base editor
        /// can look up the matching repository item behind Properties.
        /// </summary>
        static CustomControlItemEdit()
        {
            CustomRepositoryItemItemEdit.Register();
        }

        public CustomControlItemEdit()
        {
            UpdateControls();
        }

        #endregion

        #region [ Editor Override ]

        /// <summary>
        /// Must match CustomRepositoryItemItemEdit.EditorName, the name this editor is registered
        /// under.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "Repository Item Edit"; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new CustomRepositoryItemItemEdit Properties
        {
            get { return base.Properties as CustomRepositoryItemItemEdit; }
        }

        /// <summary>
        /// The value lives only in the hosted control's IEditValue, and both get and set go
        /// straight to it.
        /// </summary>
        public override object EditValue
        {
            get
            {
                return (Properties.EditorControl as IEditValue).EditValue;
            }
            set
            {
                (Properties.EditorControl as IEditValue).EditValue = value;
            }
        }

        #endregion

        #region [ Editor Related ]

        /// <summary>
        /// Clearing first leaves the repository item's control as the editor's only child.
        /// </summary>
        private void UpdateControls()
        {
            base.Controls.Clear();
            base.Controls.Add(Properties.EditorControl);

            (Properties.EditorControl as IEditValue).EditValueChanged += new EventHandler(editor_EditValueChanged);
            (Properties.EditorControl as IEditValue).KeyInputOccured += new KeyEventHandler(CustomControl_KeyInputOccured);
        }

        private void CustomControl_KeyInputOccured(object sender, KeyEventArgs e)
        {
            // Only Enter, F2, Up and Down mark the editor modified, but every key, these included,
            // is still passed on through SendKey.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2 || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                IsModified = true;
            }

            SendKey(e);
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            XComSecsItem treeItem = sender as XComSecsItem;

            // This is a linear search by item name. The first matching entry supplies the
            // description, data type and size, and the break stops later duplicates from
            // overwriting them. If nothing matches, those fields stay as they were.
            foreach (DataItemDicData dicData in DataManager.GetInstance().DataItemDicList)
            {
                if (dicData.ItemName == treeItem.Name)
                {
                    treeItem.Description = dicData.Desc;
                    treeItem.DataType = dicData.DataTypeString;
                    treeItem.DataSize = dicData.DataSize;

                    break;
                }
            }

            // The link name is set from the item name even when no dictionary entry matched.
            treeItem.LinkToData.sLinkName = treeItem.Name;

            IsModified = true;
        }

        #endregion
    }

    [UserRepositoryItem("Register")]
    class CustomRepositoryItemItemEdit : RepositoryItem
    {
        #region [ Internal Variables ]

        internal const string EditorName = "Repository Item Edit";

        private UserControl _editorControl;

        #endregion

        #region [ Construction ]

        static CustomRepositoryItemItemEdit()
        {
            Register();
        }

        /// <summary>
        /// Each repository item creates its own ItemTreeNode, docked to fill the editor.
        /// </summary>
        public CustomRepositoryItemItemEdit()
        {
            _editorControl = new ItemTreeNode();
            _editorControl.Dock = DockStyle.Fill;
        }

        #endregion

        #region [ UserControl ]

        internal UserControl EditorControl
        {
            get { return _editorControl; }
        }

        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                EditorName, typeof(CustomControlItemEdit),
                typeof(CustomRepositoryItemItemEdit), typeof(CustomControlViewInfo),
                new CustomControlPainter(), true, null));
        }

        #endregion

        #region [ Editor Override ]

        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        #endregion
    }

    class CustomControlPainter : BaseEditPainter
    {
        /// <summary>
        /// One label is reused for every Draw. Its minimum height of 20 matches the height
        /// CustomControlViewInfo reports.
        /// </summary>
        private LabelControl label = new LabelControl();

        public CustomControlPainter()
        {
            label.MinimumSize = new Size(0, 20);
        }

        public override void Draw(ControlGraphicsInfoArgs info)
        {
            CustomControlViewInfo vi = info.ViewInfo as CustomControlViewInfo;
            label.Text = vi.DisplayText;
            label.Appearance.Assign(vi.PaintAppearance);

            Bitmap bitmap;
            Rectangle rect = info.Bounds;
            // The label is rendered into a bitmap the size of the bounds, then copied onto the
            // target graphics at the bounds' location.
            bitmap = new Bitmap(rect.Width, info.Bounds.Height);

            label.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            info.Graphics.DrawImage(bitmap, info.Bounds.Location);
        }
    }
}
