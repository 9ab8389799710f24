/*
 * Registers a second in-place editor whose repository item hosts a MsgTreeNode control instead of
 * an item tree. It shares the view info and painter with the item editor. The view info fixes
 * every row at 20 pixels.
 */
namespace IxveTro.UserCtl
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.Utils.Drawing;

    [UserRepositoryItem("Register")]
    internal class CustomRepositoryItemMsgEdit : RepositoryItem
    {
        internal const string EditorName = "Repository Msg Edit";
        UserControl _editorControl;

        static CustomRepositoryItemMsgEdit() { Register(); }
        public CustomRepositoryItemMsgEdit()
        {
            _editorControl = new MsgTreeNode();
            _editorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        internal UserControl EditorControl
        {
            get { return _editorControl; }
        }

        public static void Register()
        {
            // Binds this editor name to CustomControlMsgEdit and reuses CustomControlViewInfo and
            // CustomControlPainter.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                EditorName, typeof(CustomControlMsgEdit), typeof(CustomRepositoryItemMsgEdit),
                typeof(CustomControlViewInfo), new CustomControlPainter(), true, null));
        }

        public override string EditorTypeName { get { return EditorName; } }
    }

    internal class CustomControlViewInfo : BaseEditViewInfo, IHeightAdaptable
    {
        public CustomControlViewInfo(RepositoryItem Item) : base(Item) { }

        /// <summary>
        /// The height is fixed at 20 whatever the width, which matches the painter label's minimum
        /// height.
        /// </summary>
        int IHeightAdaptable.CalcHeight(GraphicsCache cache, int width)
        {
            return 20;
        }
    }
}
