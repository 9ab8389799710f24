/*
 * Edits the user-defined messages held in DataManager.UserDefineMessage as a tree in which each
 * node's Tag is a wrapper (XComSecsMsg, XComSecsList or XComSecsItem) whose LinkToData points at
 * the underlying LSecsMessage or LSecsItem. InitView loads the data item dictionary into the grid
 * and rebuilds the tree from m_lstSecsMsg. Edits made in the property grid or the inline editor
 * change the wrapper first, and ApplyNode then copies it into the linked data. Add and delete
 * change the tree and the underlying lists together, relying on both keeping the same order.
 * SaveDataToDB writes the message files and then the database; the drag and inline-editor fields
 * are shared between the mouse and key handlers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Database;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    /// <summary>
    /// Editor of the user-defined messages (DataManager.UserDefineMessage): one tree node per
    /// message, list and item, edited in the property grid. New messages, lists and items come from
    /// the toolbox, the data item grid (by drag, TreeListDragManager) or the popup menu.
    /// </summary>
    public partial class UserDefineMsgViewer : ViewerBase
    {
        /// <summary>
        /// Stays null until InitView runs with a main form; once built it is reused by later
        /// InitView calls.
        /// </summary>
        private TreeListDragManager _dragManager = null;
        /// <summary>
        /// Set by a plain left press on a grid row and cleared when a drag starts or by any other
        /// press.
        /// </summary>
        private GridHitInfo _dragStartHitInfo = null;
        /// <summary>
        /// The tree node under a left press on a cell; cleared as soon as its drag starts, so one
        /// press starts at most one drag.
        /// </summary>
        private TreeListNode _dragStartNode = null;
        /// <summary>
        /// Press position in tree client coordinates, used as the centre of the drag box.
        /// </summary>
        private Point _dragStartPoint;

        public UserDefineMsgViewer()
        {
            InitializeComponent();

            // The tree and the property grid share one popup menu, so the add, delete and save
            // commands work from either control.
            barManager.SetPopupContextMenu(treeList_UserMsg, popupMenu);
            barManager.SetPopupContextMenu(propertyGridControl, popupMenu);
        }

        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[UserDefineMsg] InitView"));

            // The drag manager reports its hints on the main form, so it is made once the parent is set.
            if (_dragManager == null && _mainForm != null)
            {
                _dragManager = new TreeListDragManager(treeList_UserMsg, _mainForm);
            }

            // Clearing the source first makes the next assignment a real rebind even when
            // DataItemDicList is the same list instance as before.
            gridControl_DataItem.DataSource = null;
            gridControl_DataItem.DataSource = _dataManager.DataItemDicList;

            try
            {
                // The appends are bracketed so the tree is rebuilt in one pass; an exception from
                // any message ends the loop with the messages before it already in the tree, and
                // is only logged.
                treeList_UserMsg.BeginUnboundLoad();
                treeList_UserMsg.Nodes.Clear();
                foreach (LSecsMessage oMsg in _dataManager.UserDefineMessage.m_lstSecsMsg)
                {
                    BindTreeview(oMsg);
                }
                treeList_UserMsg.EndUnboundLoad();
            }
            catch (Exception exception)
            {
                _dataManager.SetLog(string.Format("[UserDefineMsg_Exception] InitView Error. Error Message : {0}", exception.Message));
            }

            // Going through null makes the assignment a change, so FocusedNodeChanged shows the
            // first message in the property grid; with no messages the focus stays null and every
            // row is hidden.
            treeList_UserMsg.FocusedNode = null;
            treeList_UserMsg.FocusedNode = treeList_UserMsg.Nodes.FirstNode;
            _dataManager.SetLog(string.Format("[UserDefineMsg] User Message Count : {0}", _dataManager.UserDefineMessage.m_lstSecsMsg.Count));
        }

        #region Tree binding
        /// <summary>
        /// Builds a root node for one message, then its items depth first, and returns the root so
        /// AddMessage can move it into place.
        /// </summary>
        private TreeListNode BindTreeview(LSecsMessage oSecs)
        {
            XComSecsMsg oSecsMsg = new XComSecsMsg();
            oSecsMsg.Stream = oSecs.nStr;
            oSecsMsg.Function = oSecs.nFunc;
            oSecsMsg.MessageName = oSecs.sName;
            // The enum is shown as a string; ApplyNode maps "S" and "N" back, and any other string
            // becomes Primary.
            oSecsMsg.MessageType = _dataManager.UserDefineMessage.MsgTypeToString(oSecs.eMsgType);
            oSecsMsg.IsUndefined = oSecs.bUndefine;
            oSecsMsg.LinkToData = oSecs;

            // The node's only cell value and its Tag are the same wrapper object, which ApplyNode,
            // DeleteNode and FindNode read back through Tag.
            TreeListNode oRootNode = treeList_UserMsg.AppendNode(new object[] { oSecsMsg }, null);
            oRootNode.StateImageIndex = 0;
            oRootNode.Tag = oSecsMsg;

            foreach (LSecsItem item in oSecs.m_lstItem)
            {
                BindSecsItem(item, oRootNode);
            }
            return oRootNode;
        }

        /// <summary>
        /// Appends one node for a list or item under parentNode and recurses into a list's sub
        /// items in m_lstSubItem order, so child order matches the data order.
        /// </summary>
        private TreeListNode BindSecsItem(LSecsItem secsItem, TreeListNode parentNode)
        {
            object tag;
            if (secsItem.bListItem)
            {
                XComSecsList oSecsList = new XComSecsList() { Description = secsItem.sDescription, LinkToData = secsItem };
                // An indefinite list shows "n"; otherwise the stored count is shown, e.g.
                // nListCount 3 gives "3".
                oSecsList.Count = secsItem.bIndefinite ? "n" : secsItem.nListCount.ToString();
                tag = oSecsList;
            }
            else
            {
                XComSecsItem oSecsItem = new XComSecsItem() { Name = secsItem.sLinkName, LinkToData = secsItem };
                FillFromDictionary(oSecsItem);
                tag = oSecsItem;
            }

            TreeListNode oChildNode = treeList_UserMsg.AppendNode(new object[] { tag }, parentNode);
            // Lists get state image 0 like messages; items get -1 and so show no state image.
            oChildNode.StateImageIndex = secsItem.bListItem ? 0 : -1;
            oChildNode.Tag = tag;

            if (secsItem.bListItem)
            {
                foreach (LSecsItem item in secsItem.m_lstSubItem)
                {
                    BindSecsItem(item, oChildNode);
                }
            }
            return oChildNode;
        }

        /// <summary>
        /// Takes description, type and size from the first dictionary entry of the same name; with
        /// none, they stay as they are.
        /// </summary>
        private void FillFromDictionary(XComSecsItem oSecsItem)
        {
            // Linear search in dictionary order, so with duplicate names the earliest entry wins.
            foreach (DataItemDicData item in _dataManager.DataItemDicList)
            {
                if (item.ItemName == oSecsItem.Name)
                {
                    oSecsItem.Description = item.Desc;
                    oSecsItem.DataType = item.DataTypeString;
                    oSecsItem.DataSize = item.DataSize;
                    break;
                }
            }
        }
        #endregion

        #region Tree events
        private void treeList_UserMsg_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Messages are drawn bold, gray when undefined and blue otherwise; lists are drawn
            // bold in firebrick; items keep the default look.
            if (e.Node.Tag is XComSecsMsg)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = (e.Node.Tag as XComSecsMsg).IsUndefined ? Color.Gray : Color.Blue;
            }
            else if (e.Node.Tag is XComSecsList)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Firebrick;
            }
        }

        private void treeList_UserMsg_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Reads FocusedNode rather than e because RefreshPropertyGrid calls this handler with
            // null arguments.
            TreeListNode node = treeList_UserMsg.FocusedNode;
            object tag = node == null ? null : node.Tag;
            // Moving focus off the node whose inline editor is open commits that edit.
            if (_inlineNode != null && _inlineNode != node) HideInlineEditor(true);
            bool isMsg = tag is XComSecsMsg, isList = tag is XComSecsList, isItem = tag is XComSecsItem;

            // Each row set belongs to one node kind; with no focused node all three flags are
            // false, so every row is hidden and the grid shows nothing.
            rowStream.Visible = rowFunction.Visible = rowMsgType.Visible = rowMsgName.Visible = rowIsUndefined.Visible = isMsg;
            rowListCount.Visible = isList;
            rowItemName.Visible = rowDataType.Visible = rowDataSize.Visible = isItem;
            rowDescription.Visible = isList || isItem;
            // An item's description comes from the data item dictionary.
            rowDescription.Properties.ReadOnly = isItem;

            propertyGridControl.SelectedObject = tag;
        }

        private void treeList_UserMsg_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 or Enter opens the inline editor; Right expands a collapsed node with children,
            // else moves to the next visible node; Left collapses an expanded node, else moves to
            // the previous visible node rather than to the parent.
            TreeList tl = sender as TreeList;
            if (tl.FocusedNode == null) return;

            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Return)
            {
                ShowInlineEditor(tl.FocusedNode);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Right)
            {
                if (!tl.FocusedNode.Expanded && tl.FocusedNode.HasChildren) tl.FocusedNode.Expanded = true;
                else tl.MoveNextVisible();
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (tl.FocusedNode.Expanded) tl.FocusedNode.Expanded = false;
                else tl.MovePrevVisible();
            }
        }

        private void treeList_UserMsg_MouseDown(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hInfo = treeList_UserMsg.CalcHitInfo(new Point(e.X, e.Y));
            // Only a left press on a cell arms a drag; a press anywhere else clears any earlier
            // one.
            _dragStartNode = (e.Button == MouseButtons.Left && hInfo.HitInfoType == HitInfoType.Cell) ? hInfo.Node : null;
            _dragStartPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// A node is dragged as a TreeListNode once the pointer leaves the drag box; the drop is
        /// handled by TreeListDragManager.
        /// </summary>
        private void treeList_UserMsg_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || _dragStartNode == null) return;
            Size dragSize = SystemInformation.DragSize;
            // The box is centred on the press; e.g. a 4x4 drag size and a press at (100,50) give a
            // box from (98,48), so the drag starts once the pointer reaches x 102 or 97, or y 52
            // or 47.
            Rectangle dragRect = new Rectangle(new Point(_dragStartPoint.X - dragSize.Width / 2, _dragStartPoint.Y - dragSize.Height / 2), dragSize);
            if (!dragRect.Contains(new Point(e.X, e.Y)))
            {
                TreeListNode node = _dragStartNode;
                // Cleared before DoDragDrop, which does not return until the drop ends, so later
                // moves cannot start a second drag.
                _dragStartNode = null;
                treeList_UserMsg.DoDragDrop(node, DragDropEffects.Move);
                // Re-shows the property grid for whichever node is focused after the drop.
                RefreshPropertyGrid();
            }
        }

        private void listBoxControl_Toolbox_MouseMove(object sender, MouseEventArgs e)
        {
            // No drag box here: any move with the left button held over an entry starts the drag
            // at once.
            if (e.Button != MouseButtons.Left) return;
            // IndexFromPoint gives -1 when the pointer is not over an entry, and then nothing is
            // dragged.
            int index = listBoxControl_Toolbox.IndexFromPoint(e.X, e.Y);
            if (index >= 0)
            {
                // The payload is the entry's text ("Msg", "UndefinedMsg", "List" or "Item"), not a
                // data object.
                listBoxControl_Toolbox.DoDragDrop(listBoxControl_Toolbox.Items[index].ToString(), DragDropEffects.Move);
                RefreshPropertyGrid();
            }
        }

        private void gridView_DataItem_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridView_DataItem.CalcHitInfo(new Point(e.X, e.Y));
            // Only a left press with no modifier keys on a data row arms a drag.
            _dragStartHitInfo = (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None && hitInfo.InRow) ? hitInfo : null;
        }

        private void gridView_DataItem_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || _dragStartHitInfo == null) return;
            Size dragSize = SystemInformation.DragSize;
            // Same centred drag box as the tree, built around the grid hit point.
            Rectangle dragRect = new Rectangle(new Point(_dragStartHitInfo.HitPoint.X - dragSize.Width / 2, _dragStartHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
            if (!dragRect.Contains(new Point(e.X, e.Y)))
            {
                // GetRow yields null for a row that is not a DataItemDicData, and then no drag
                // starts.
                DataItemDicData data = gridView_DataItem.GetRow(_dragStartHitInfo.RowHandle) as DataItemDicData;
                _dragStartHitInfo = null;
                if (data != null)
                {
                    gridControl_DataItem.DoDragDrop(data, DragDropEffects.Move);
                    RefreshPropertyGrid();
                }
            }
        }

        private void RefreshPropertyGrid()
        {
            // Reruns the focus handler, which re-shows the rows for the focused node and commits
            // an inline edit whose node is no longer focused.
            treeList_UserMsg_FocusedNodeChanged(treeList_UserMsg, null);
        }
        #endregion

        #region Inline editor
        /// <summary>
        /// Set together with _inlineNode when an editor opens and cleared together when it closes;
        /// both are non-null exactly while panelControl_Editor is shown.
        /// </summary>
        private UserControl _inlineEditor = null;
        private TreeListNode _inlineNode = null;

        private void treeList_UserMsg_DoubleClick(object sender, EventArgs e)
        {
            // The double click has already focused the clicked node, so the focused node is the
            // one edited.
            ShowInlineEditor(treeList_UserMsg.FocusedNode);
        }

        /// <summary>
        /// Opens the node's editor (MsgTreeNode, ListTreeNode or ItemTreeNode) in the bar above the
        /// tree: Enter or F2 keeps the edit, Esc drops it, Up/Down keep it and move on.
        /// </summary>
        private void ShowInlineEditor(TreeListNode node)
        {
            // Any open editor is committed first, so at most one inline editor exists at a time.
            HideInlineEditor(true);
            if (node == null) return;

            // A node whose Tag is none of the three wrappers gets no editor.
            UserControl editor = node.Tag is XComSecsMsg ? new MsgTreeNode() : node.Tag is XComSecsList ? new ListTreeNode()
                               : node.Tag is XComSecsItem ? (UserControl)new ItemTreeNode() : null;
            if (editor == null) return;

            (editor as IEditValue).EditValue = node.Tag;
            (editor as IEditValue).KeyInputOccured += new KeyEventHandler(inlineEditor_KeyInputOccured);
            // The editor works on the node's own wrapper object; ApplyNode later copies that
            // object into the linked data.
            editor.Dock = DockStyle.Fill;
            panelControl_Editor.Controls.Add(editor);
            panelControl_Editor.Visible = true;
            _inlineEditor = editor;
            _inlineNode = node;
            // Moves focus into the editor's first tab stop so typing goes straight into it.
            editor.SelectNextControl(editor, true, true, true, true);
        }

        private void HideInlineEditor(bool bCommit)
        {
            if (_inlineEditor == null) return;
            UserControl editor = _inlineEditor;
            TreeListNode node = _inlineNode;
            // Fields are cleared before the commit, so any nested call during the commit returns
            // at the first check.
            _inlineEditor = null;
            _inlineNode = null;

            // Without a commit, EditValue is never read, so the node's object keeps the values it
            // had before editing.
            if (bCommit)
            {
                // Reading EditValue writes the editor's boxes back into the node's object.
                object value = (editor as IEditValue).EditValue;
                ApplyNode(node);
            }
            panelControl_Editor.Visible = false;
            panelControl_Editor.Controls.Remove(editor);
            editor.Dispose();
            // The grid is redrawn so it shows the values the commit wrote into the selected
            // object.
            propertyGridControl.Refresh();
        }

        /// <summary>
        /// The editor is closed after its own key handler has returned.
        /// </summary>
        private void inlineEditor_KeyInputOccured(object sender, KeyEventArgs e)
        {
            // The key is copied into a local because the delegate runs after this handler returns.
            Keys key = e.KeyCode;
            this.BeginInvoke((MethodInvoker)delegate
            {
                // Esc cancels and every other reported key commits; Up or Down then moves one
                // visible node, and focus goes back to the tree so its keys work again.
                HideInlineEditor(key != Keys.Escape);
                if (key == Keys.Up) treeList_UserMsg.MovePrevVisible();
                else if (key == Keys.Down) treeList_UserMsg.MoveNextVisible();
                treeList_UserMsg.Focus();
            });
        }
        #endregion

        #region Property grid
        /// <summary>
        /// Copies the edited node back into its linked message or item and redraws the node. A
        /// stream outside 0..127 or function outside 0..255 is refused; the type follows the
        /// function as in MsgTreeNode (even or 0: S; odd: P or N).
        /// </summary>
        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[UserDefineMsg] PropertyGrid is changed. Value : {0}", e.Value));
            // The focused node is the one whose object the property grid shows.
            ApplyNode(treeList_UserMsg.FocusedNode);
        }

        private void ApplyNode(TreeListNode node)
        {
            // Example for a message: Stream 200 falls back to the stored nStr; Function 4 forces
            // "S"; Function 3 with type "S" becomes "P"; Function 3 with "N" stays "N".
            if (node == null) return;

            if (node.Tag is XComSecsMsg)
            {
                XComSecsMsg oMsg = node.Tag as XComSecsMsg;
                LSecsMessage oData = oMsg.LinkToData;
                if (oMsg.Stream < 0 || oMsg.Stream > 127) oMsg.Stream = oData.nStr;
                if (oMsg.Function < 0 || oMsg.Function > 255) oMsg.Function = oData.nFunc;
                if (oMsg.Function % 2 == 0) oMsg.MessageType = "S";
                else if (oMsg.MessageType != "P" && oMsg.MessageType != "N") oMsg.MessageType = "P";

                // The range checks above keep both values inside short, so these casts do not
                // wrap.
                oData.nStr = (short)oMsg.Stream;
                oData.nFunc = (short)oMsg.Function;
                oData.sName = oMsg.MessageName;
                // After the checks above the type string is one of "P", "S" or "N", so the mapping
                // covers every case.
                oData.eMsgType = oMsg.MessageType == "S" ? eMsgType.Secondary : oMsg.MessageType == "N" ? eMsgType.NoReply : eMsgType.Primary;
            }
            else if (node.Tag is XComSecsList)
            {
                // The size is "n" (indefinite) or the number of sub items.
                XComSecsList oList = node.Tag as XComSecsList;
                // A typed number is not stored: with two sub items, entering "5" still gives
                // nListCount 2, while "n" gives bIndefinite true and nListCount -1.
                oList.LinkToData.bIndefinite = oList.Count == "n";
                oList.LinkToData.nListCount = oList.LinkToData.bIndefinite ? -1 : oList.LinkToData.m_lstSubItem.Count;
                oList.LinkToData.sDescription = oList.Description;
                oList.RefreshListCount();
            }
            else if (node.Tag is XComSecsItem)
            {
                XComSecsItem oItem = node.Tag as XComSecsItem;
                // Re-run so a renamed item takes the description, type and size of its new name.
                FillFromDictionary(oItem);
                oItem.LinkToData.sLinkName = oItem.Name;
            }

            // Setting the same object again makes the tree redraw the cell text from the updated
            // wrapper.
            node.SetValue(colMessage, node.Tag);
            propertyGridControl.Refresh();
            treeList_UserMsg.Refresh();
        }
        #endregion

        #region Popup menu
        private void popupMenu_Popup(object sender, EventArgs e)
        {
            // Ends the property grid's active cell edit before any menu command such as Save or
            // Delete runs.
            CloseEditor();
        }

        private void barButtonItem_AddMsg_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddMessage(false);
        }

        private void barButtonItem_AddUndefinedMsg_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddMessage(true);
        }

        private void barButtonItem_AddList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new list is definite with count 0 and no sub items.
            AddSecsItem(new LSecsItem() { nListCount = 0, bIndefinite = false, bLinkItem = false, bListItem = true });
        }

        /// <summary>
        /// The new item links to the data item focused in the dictionary grid, if any.
        /// </summary>
        private void barButtonItem_AddItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataItemDicData dic = gridView_DataItem.GetFocusedRow() as DataItemDicData;
            // With no focused dictionary row the new item gets an empty link name.
            AddSecsItem(new LSecsItem() { sLinkName = dic == null ? "" : dic.ItemName, bLinkItem = true, bListItem = false });
        }

        private void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[UserDefineMsg] Delete Button of popup Menu is clicked!"));
            DeleteNode(treeList_UserMsg.FocusedNode);
        }

        private void barButtonItem_ExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList_UserMsg.ExpandAll();
        }

        private void barButtonItem_CollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList_UserMsg.CollapseAll();
        }

        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[UserDefineMsg] Save Button of popup Menu is clicked!"));
            SaveDataToDB(true);
        }
        #endregion

        #region Add / Delete
        /// <summary>
        /// A new message starts as S1F1 Primary with no name, below the focused message or at the end.
        /// </summary>
        private void AddMessage(bool bUndefined)
        {
            LSecsMessage mess = new LSecsMessage() { nStr = 1, nFunc = 1, eMsgType = eMsgType.Primary, sName = "", bUndefine = bUndefined };
            // Climbs from a focused list or item up to the message that holds it.
            TreeListNode focused = treeList_UserMsg.FocusedNode;
            while (focused != null && focused.ParentNode != null) focused = focused.ParentNode;

            // The node is appended at the end first and then moved to the chosen index.
            TreeListNode node = BindTreeview(mess);
            if (focused != null)
            {
                // Tree roots and m_lstSecsMsg are kept in the same order, so one index serves
                // both; e.g. focus inside the third message (index 2) inserts the new one at index
                // 3.
                int index = treeList_UserMsg.GetNodeIndex(focused) + 1;
                treeList_UserMsg.SetNodeIndex(node, index);
                _dataManager.UserDefineMessage.m_lstSecsMsg.Insert(index, mess);
            }
            else
            {
                _dataManager.UserDefineMessage.m_lstSecsMsg.Add(mess);
            }
            treeList_UserMsg.FocusedNode = node;
            treeList_UserMsg.MakeNodeVisible(node);
        }

        /// <summary>
        /// Adds into the focused message (which may hold one item and none if undefined) or list,
        /// or after the focused item inside its list.
        /// </summary>
        private void AddSecsItem(LSecsItem item)
        {
            // With no focused node nothing is added.
            TreeListNode target = treeList_UserMsg.FocusedNode;
            TreeListNode node = null;
            if (target == null) return;

            if (target.Tag is XComSecsMsg)
            {
                // A message holds at most one child node, and an undefined message holds none.
                if ((target.Tag as XComSecsMsg).IsUndefined || target.HasChildren)
                {
                    _mainForm.SetStatusMessage(eOutputType.Error, target.HasChildren ? "Message can contains only one Item" : "Undefined message has no structure");
                    return;
                }
                (target.Tag as XComSecsMsg).LinkToData.AddSubItem(item);
                node = BindSecsItem(item, target);
            }
            else if (target.Tag is XComSecsList)
            {
                XComSecsList oList = target.Tag as XComSecsList;
                oList.LinkToData.AddSubItem(item);
                oList.RefreshListCount();
                // Setting the value again redraws the list node with its refreshed count.
                target.SetValue(colMessage, oList);
                node = BindSecsItem(item, target);
            }
            else if (target.Tag is XComSecsItem)
            {
                // An item directly under a message has no list parent; that message already holds
                // its one item, so the add is refused.
                XComSecsList oList = target.ParentNode.Tag as XComSecsList;
                if (oList == null)
                {
                    _mainForm.SetStatusMessage(eOutputType.Error, "Message can contains only one Item");
                    return;
                }
                // Inserted right after the focused item; e.g. a focused second child (index 1)
                // puts the new item at index 2 in both m_lstSubItem and the tree.
                int index = treeList_UserMsg.GetNodeIndex(target) + 1;
                oList.LinkToData.InsertSubItem(index, item);
                oList.RefreshListCount();
                target.ParentNode.SetValue(colMessage, oList);
                node = BindSecsItem(item, target.ParentNode);
                treeList_UserMsg.SetNodeIndex(node, index);
            }

            if (node != null)
            {
                treeList_UserMsg.FocusedNode = node;
                treeList_UserMsg.MakeNodeVisible(node);
            }
        }

        /// <summary>
        /// Removes the linked data first and then the tree node; the node's whole subtree leaves
        /// the tree with it.
        /// </summary>
        private void DeleteNode(TreeListNode node)
        {
            if (node == null) return;

            if (node.Tag is XComSecsMsg)
            {
                _dataManager.UserDefineMessage.m_lstSecsMsg.Remove((node.Tag as XComSecsMsg).LinkToData);
            }
            else
            {
                // Any node that is not a message is taken to be a list or an item.
                LSecsItem item = node.Tag is XComSecsList ? (node.Tag as XComSecsList).LinkToData : (node.Tag as XComSecsItem).LinkToData;
                TreeListNode parentNode = node.ParentNode;
                // A message parent drops its single child; a list parent also refreshes and
                // redraws its count.
                if (parentNode.Tag is XComSecsMsg)
                {
                    (parentNode.Tag as XComSecsMsg).LinkToData.RemoveSubItem(item);
                }
                else if (parentNode.Tag is XComSecsList)
                {
                    XComSecsList oList = parentNode.Tag as XComSecsList;
                    oList.LinkToData.RemoveItem(item);
                    oList.RefreshListCount();
                    parentNode.SetValue(colMessage, oList);
                }
            }
            treeList_UserMsg.DeleteNode(node);
            // Focus moves to another node after the delete, so the grid is shown again for it.
            RefreshPropertyGrid();
        }
        #endregion

        /// <summary>
        /// Writes UserDefine.sml into the message path, rebuilds the data item dictionary, writes
        /// Host.sml and HostTrace.sml (standard messages, then the user messages) and then the
        /// database. The result reflects the file writes; a database failure is only logged.
        /// </summary>
        public bool SaveDataToDB(bool bShowMessage)
        {
            // Ends the property grid's active cell edit before any file is written.
            CloseEditor();
            bool bRetSaveEnd = false;

            try
            {
                string userPath = Path.Combine(_dataManager.MessagePath, "UserDefine.sml");
                // SaveUserMsgSml writes only into a file that exists.
                if (!File.Exists(userPath))
                {
                    // File.Create returns an open stream; disposing it releases the file before
                    // SaveUserMsgSml opens it.
                    File.Create(userPath).Dispose();
                }

                // The flag is false for the user file and true for the two host files; when this
                // first write fails nothing else is written and the result stays false.
                if (_dataManager.UserDefineMessage.SaveUserMsgSml(userPath, false))
                {
                    _dataManager.SetDataItemDictionary();
                    // With &= every later write still runs after one fails, and the result is true
                    // only if all four succeed.
                    bRetSaveEnd = _dataManager.SECSMessage.SaveSml(Path.Combine(_dataManager.CfgPath, "Host.sml"));
                    bRetSaveEnd &= _dataManager.UserDefineMessage.SaveUserMsgSml(Path.Combine(_dataManager.CfgPath, "Host.sml"), true);
                    bRetSaveEnd &= _dataManager.SECSMessage.SaveSml(Path.Combine(_dataManager.CfgPath, "HostTrace.sml"));
                    bRetSaveEnd &= _dataManager.UserDefineMessage.SaveUserMsgSml(Path.Combine(_dataManager.CfgPath, "HostTrace.sml"), true);
                }
            }
            catch (Exception ex)
            {
                bRetSaveEnd = false;
                _dataManager.SetLog(string.Format("[UserDefineMsg_Exception] SaveDataToDB Error. Error Message : {0}", ex.Message));
            }

            if (bRetSaveEnd)
            {
                // The database is written only after all file writes succeed.
                DBManager oDBManager = new DBManager();
                oDBManager.DataBaseType = DBTypes.Access;
                oDBManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                oDBManager.SQL_Password = _dataManager.MDB_Password;
                // When the main password fails to connect, the connection is retried once with
                // MDB_Passworkd_Substitution.
                if (!oDBManager.ConnectDB())
                {
                    oDBManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                }
                if (oDBManager.ConnectDB())
                {
                    // Secs2 messages are written only when Write_UserMessage returns 0, and the
                    // connection is closed either way.
                    if (oDBManager.Write_UserMessage() == 0)
                    {
                        oDBManager.Write_Secs2Message();
                    }
                    oDBManager.Close();
                }
                else
                {
                    _dataManager.SetLog(string.Format("[UserDefineMsg] Saving Database is failed. Database does not connect"));
                }
            }

            // The output message appears only when asked for and when a main form is known; the
            // log line is always written.
            if (bShowMessage && _mainForm != null)
            {
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = bRetSaveEnd ? eOutputType.Information : eOutputType.Error,
                    Message = bRetSaveEnd ? "[User define message] All of the User Define Message settings are saved."
                                          : "[User define message] The User Define Message settings are not saved because of some file problem.",
                });
            }
            _dataManager.SetLog(string.Format("[UserDefineMsg] Save. Return Value : {0}.", bRetSaveEnd));
            return bRetSaveEnd;
        }

        /// <summary>
        /// Focuses the node of the message or item the error names (TargetObj: the LSecsMessage or
        /// LSecsItem, or the message name).
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            // A null error, or one whose target matches no node, leaves the focus unchanged.
            if (data == null) return;
            TreeListNode node = FindNode(treeList_UserMsg.Nodes, data.TargetObj);
            if (node != null)
            {
                treeList_UserMsg.FocusedNode = node;
                treeList_UserMsg.MakeNodeVisible(node);
            }
        }

        /// <summary>
        /// Depth-first search in tree order, so the first match wins; e.g. with two messages of the
        /// same name the earlier one is found.
        /// </summary>
        private TreeListNode FindNode(TreeListNodes nodes, object target)
        {
            foreach (TreeListNode node in nodes)
            {
                object link = node.Tag is XComSecsMsg ? (object)(node.Tag as XComSecsMsg).LinkToData
                            : node.Tag is XComSecsList ? (object)(node.Tag as XComSecsList).LinkToData
                            : node.Tag is XComSecsItem ? (object)(node.Tag as XComSecsItem).LinkToData : null;
                // Objects match by reference to the linked data; a string matches only a message's
                // name, never a list or item.
                if (link == target || (target is string && node.Tag is XComSecsMsg && (node.Tag as XComSecsMsg).MessageName == (string)target))
                {
                    return node;
                }
                TreeListNode found = FindNode(node.Nodes, target);
                if (found != null) return found;
            }
            return null;
        }

        public override void CloseEditor()
        {
            // Only the property grid's cell edit is ended here; an open inline editor stays open.
            this.propertyGridControl.CloseEditor();
        }
    }
}
