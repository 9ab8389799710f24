/*
 * Defines the repository item, the settings object behind the custom list editor. Each instance
 * creates its own ListTreeNode, set to fill its host, and exposes it as EditorControl. Register
 * adds the editor name, with its edit, repository item, view info and painter types, to
 * DevExpress's default editor registry. EditorName is the key that links these types.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Base;
using DevExpress.Utils.Internal;

namespace IxveTro.UserCtl
{
    /// <summary>
    /// Names the static method that DevExpress calls to register this item.
    /// </summary>
    [UserRepositoryItem("Register")]
    class CustomRepositoryItemListEdit : RepositoryItem
    {
        /// <summary>
        /// Returned as EditorTypeName by both this item and the editor, and used as the
        /// registration key, so the three must stay equal.
        /// </summary>
        internal const string EditorName = "Repository List Edit";
        UserControl _editorControl;
        internal UserControl EditorControl 
        {
            get
            {
                return _editorControl;
            }
        }

        static CustomRepositoryItemListEdit()
        {
            Register();
        }

        public CustomRepositoryItemListEdit() 
        {
            // Each repository item owns a separate ListTreeNode, so editors built from different
            // items never share a control.
            _editorControl = new ListTreeNode();
            _editorControl.Dock = DockStyle.Fill;
        }

        public static void Register() 
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                        EditorName,
                        typeof(CustomControlListEdit),
                        typeof(CustomRepositoryItemListEdit),
                        typeof(CustomControlViewInfo),
                        new CustomControlPainter(),
                        true, null));
        }

        public override string EditorTypeName
        {
            get
            {
                return EditorName;
            }
        }
    }
}
