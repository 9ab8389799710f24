/*
 * Handles drag and drop onto a DevExpress TreeList of message, list and item nodes, and keeps each
 * node and the data object in its Tag's LinkToData in step. DragOver and DragDrop both read the
 * dragged payload as one of three kinds: a tree node, a dictionary entry or a palette string. Both
 * then ask GetDragDropEffect to classify the drop as above, below, into, prohibited or none, from
 * the node under the cursor and which half of it the cursor is in. DragOver only shows that choice
 * as a drag image and as status text. DragDrop repeats the same classification and then moves or
 * inserts both the tree node and its data, either under the parent message or list item or in the
 * data manager's user-defined message list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxveTro.DataClasses.GemData;
using System.Reflection;
using System.Collections.Generic;
using IxveTro300.Properties;

namespace IxveTro.DataClasses
{
  /// <summary>
  /// One instance wires one tree list when it is built. It keeps no per-drag state, so each
  /// DragOver and DragDrop event works everything out again from the event data.
  /// </summary>
  class TreeListDragManager
  {
    /// <summary>
    /// Drop classification. treeList_DragOver writes these numeric values straight into the tree
    /// list's drag image index. None (-1) shows no image, and the next three pick the painter's
    /// drag images by position. Prohibited (3) picks the image that SetUpTreeList appends only when
    /// the list held three images before that call.
    /// </summary>
    private enum DragState
    {
      None = -1,
      ToInner = 0,
      ToUpper = 1,
      ToLower = 2,
      Prohibited = 3
    }
    /// <summary>
    /// Receives every status text that GetDragDropEffect and treeList_DragDrop produce.
    /// </summary>
    private MainForm _mainForm = null;
    /// <summary>
    /// Setup runs here, so building the manager is enough. Calling SetUpTreeList again on the same
    /// tree list would subscribe both handlers twice and append a second prohibited image.
    /// </summary>
    public TreeListDragManager(TreeList treeList, MainForm mainForm)
    {
      _mainForm = mainForm;
      SetUpTreeList(treeList);
    }

    /// <summary>
    /// Shared instance. Its UserDefineMessage.m_lstSecsMsg holds the top-level messages, and the
    /// drop handler keeps it in step, by index, with the tree's root nodes.
    /// </summary>
    private DataManager _dataManager = DataManager.GetInstance();

    public void SetUpTreeList(TreeList treeList)
    {
      // The tree list raises DragOver and DragDrop only when AllowDrop is set.
      treeList.AllowDrop = true;
      treeList.DragOver += new DragEventHandler(treeList_DragOver);
      treeList.DragDrop += new DragEventHandler(treeList_DragDrop);

      // Appended after the painter's existing drag images. Its position in that list is what
      // DragState.Prohibited indexes.
      treeList.Painter.NodeDragImages.AddImage(Resources.prohibited);
      
    }

    /// <summary>
    /// Runs over and over while the cursor moves. It changes nothing in the tree or the data, only
    /// the drag image, the status text (through GetDragDropEffect) and the allowed effect.
    /// </summary>
    private void treeList_DragOver(object sender, DragEventArgs e)
    {
      TreeList treeList = (TreeList)sender;
      TreeListNode dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
      DataItemDicData dragDictData = e.Data.GetData(typeof(DataItemDicData)) as DataItemDicData;
      string dragItem = e.Data.GetData(typeof(string)) as string;
      // Payload priority is node, then dictionary entry, then string. A data object carrying
      // several of these is treated as the first one found, and anything else becomes null, which
      // GetDragDropEffect maps to None.
      object dragObject = dragNode != null ? (object)dragNode : dragDictData != null ? (object)dragDictData : dragItem != null ? (object)dragItem : null;

      DragState ds = GetDragDropEffect(treeList, dragObject,e.X, e.Y);
      // Any failure in this block is swallowed, such as a member not being found and a null
      // reference following. The drag then goes on with the previous marker, and the effect below
      // is still set.
      try
      {
        // The drag image index lives in non-public members, reached by reflection: the view info's
        // dragInfo field, then that object's imageIndex field, then the tree list's
        // InvalidateDragArrow method to repaint the marker.
        FieldInfo info = treeList.ViewInfo.GetType().GetField("dragInfo", BindingFlags.NonPublic | BindingFlags.Instance);
        DragScrollInfo obj = info.GetValue(treeList.ViewInfo) as DragScrollInfo;
        info = obj.GetType().GetField("imageIndex", BindingFlags.NonPublic | BindingFlags.Instance);
        info.SetValue(obj, (int)ds);
        MethodInfo method = treeList.GetType().GetMethod("InvalidateDragArrow", BindingFlags.NonPublic | BindingFlags.Instance);
        method.Invoke(treeList, new object[0]);
      }
      catch (Exception)
      { }

      // Every state but None allows Move, Prohibited included, so a prohibited drop still raises
      // DragDrop. The drop handler acts only on ToUpper, ToLower or ToInner, so it does nothing in
      // that case; the prohibited image is what tells the user.
      if (ds == DragState.ToInner || ds == DragState.ToUpper || ds == DragState.ToLower || ds == DragState.Prohibited)
      {
        e.Effect = DragDropEffects.Move;
      }
      else
      {
        e.Effect = DragDropEffects.None;
      }
    }

    /// <summary>
    /// Rebuilds the payload and state exactly as DragOver does, so the action matches the last
    /// marker shown. It then applies that action to both the tree node and its linked data object.
    /// Each branch checks for the state it needs, so None and Prohibited fall through without
    /// changes.
    /// </summary>
    private void treeList_DragDrop(object sender, DragEventArgs e)
    {
      TreeListNode targetNode = null;
      TreeList treeList = (TreeList)sender;
      TreeListNode dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
      DataItemDicData dragDictData = e.Data.GetData(typeof(DataItemDicData)) as DataItemDicData;
      string dragItem = e.Data.GetData(typeof(string)) as string;
      object dragObject = dragNode != null ? (object)dragNode : dragDictData != null ? (object)dragDictData : dragItem != null ? (object)dragItem : null;
      DragState ds = GetDragDropEffect(treeList, dragObject, e.X, e.Y);

      // Only a hit on a cell or a column sets a target. Any other area leaves targetNode null.
      TreeListHitInfo hInfo = treeList.CalcHitInfo(treeList.PointToClient(new System.Drawing.Point(e.X, e.Y)));
      if (hInfo.HitInfoType == HitInfoType.Cell || hInfo.HitInfoType == HitInfoType.Column)
      {
        targetNode = hInfo.Node;
      }

      if (dragObject is TreeListNode)
      {
        // A drop of a node onto itself, or onto no row at all, does nothing.
        if (dragNode != null && targetNode != null && dragNode != targetNode)
        {
          // Items and lists share one path. Both wrap an LSecsItem in LinkToData, and that object
          // is what is removed from the data tree and inserted again.
          if (dragNode.Tag is XComSecsItem || dragNode.Tag is XComSecsList)
          {
            LSecsItem item = null;
            if (dragNode.Tag is XComSecsItem)
              item = (dragNode.Tag as XComSecsItem).LinkToData;
            else
              item = (dragNode.Tag as XComSecsList).LinkToData;

            if (targetNode.Tag is XComSecsItem)
            {
              // For siblings, GetDragDropEffect picks ToUpper or ToLower from index order, not
              // from the cursor half. Both states take the dragged node to the target's position.
              if (dragNode.ParentNode == targetNode.ParentNode)
              {
                if (ds == DragState.ToUpper || ds == DragState.ToLower)
                {
                  treeList.SetNodeIndex(dragNode, treeList.GetNodeIndex(targetNode));

                  // The target's index is read before the removal, then the item is inserted at
                  // that index. Example: sub-items [A, B, C], drag A onto C gives index 2; removal
                  // leaves [B, C], and inserting at 2 gives [B, C, A], which matches
                  // SetNodeIndex(A, 2) in the tree. Dragging C onto A gives [C, A, B].
                  int indexOfNode = (item.Parent as LSecsItem).m_lstSubItem.IndexOf((targetNode.Tag as XComSecsItem).LinkToData);
                  (item.Parent as LSecsItem).RemoveItem(item);
                  (item.Parent as LSecsItem).InsertSubItem(indexOfNode, item);
                }
              }
              else
              {
                if (ds == DragState.ToUpper || ds == DragState.ToLower)
                {
                  // The old parent is captured before MoveNode, which changes dragNode.ParentNode,
                  // so the old list's count can still be refreshed afterwards.
                  TreeListNode parentNode = dragNode.ParentNode;
                  int indexNode = 0;
                  // The slot is taken from the target before the move. Example: with the target at
                  // index 1 and the cursor in its lower half (ToLower), the slot is 2, so the item
                  // lands right after the target.
                  if (ds == DragState.ToUpper)
                  {
                    indexNode = treeList.GetNodeIndex(targetNode);
                  }
                  else
                  {
                    indexNode = treeList.GetNodeIndex(targetNode) + 1;
                  }

                  // MoveNode reparents the node under the target's parent, and SetNodeIndex then
                  // places it. The data list uses the same index, which relies on the parent's
                  // sub-items being in the same order as its child nodes.
                  treeList.MoveNode(dragNode, targetNode.ParentNode);
                  treeList.SetNodeIndex(dragNode, indexNode);

                  // The old data parent is either a message or a list item, and each has its own
                  // removal method.
                  if (item.Parent is LSecsMessage)
                    (item.Parent as LSecsMessage).RemoveSubItem(item);
                  else
                    (item.Parent as LSecsItem).RemoveItem(item);

                  // Only a list-node parent has a count to refresh here. A message parent is
                  // skipped.
                  if (parentNode.Tag is XComSecsList)
                    (parentNode.Tag as XComSecsList).RefreshListCount();

                  (targetNode.ParentNode.Tag as XComSecsList).LinkToData.InsertSubItem(indexNode, item);
                  (targetNode.ParentNode.Tag as XComSecsList).RefreshListCount();
                  // Repaints so the changed counts and positions show at once.
                  treeList.Refresh();
                }
              }
            }
            else if (targetNode.Tag is XComSecsList)
            {

              // Lists accept only ToInner. The item is appended as the last child, in the tree by
              // MoveNode and in the data by AddSubItem.
              if (ds == DragState.ToInner)
              {
                TreeListNode parentNode = dragNode.ParentNode;

                treeList.MoveNode(dragNode, targetNode);

                if (item.Parent is LSecsMessage)
                  (item.Parent as LSecsMessage).RemoveSubItem(item);
                else
                  (item.Parent as LSecsItem).RemoveItem(item);

                if (parentNode.Tag is XComSecsList)
                  (parentNode.Tag as XComSecsList).RefreshListCount();

                (targetNode.Tag as XComSecsList).LinkToData.AddSubItem(item);
                (targetNode.Tag as XComSecsList).RefreshListCount();
                // Repaints so the new count on the target list shows.
                treeList.Refresh();
              }
            }
            else if (targetNode.Tag is XComSecsMsg)
            {
              // GetDragDropEffect allows ToInner on a message only when the message is defined and
              // has no child, so the item becomes its single root item. A message node has no
              // count, so none is refreshed.
              if (ds == DragState.ToInner)
              {
                TreeListNode parentNode = dragNode.ParentNode;

                treeList.MoveNode(dragNode, targetNode);

                if (item.Parent is LSecsMessage)
                  (item.Parent as LSecsMessage).RemoveSubItem(item);
                else
                  (item.Parent as LSecsItem).RemoveItem(item);

                if (parentNode.Tag is XComSecsList)
                  (parentNode.Tag as XComSecsList).RefreshListCount();

                (targetNode.Tag as XComSecsMsg).LinkToData.AddSubItem(item);
                treeList.Refresh();
              }
            }
          }
          else if (dragNode.Tag is XComSecsMsg && targetNode.Tag is XComSecsMsg &&
                    (ds == DragState.ToUpper || ds == DragState.ToLower))
          {
            // Root messages are reordered the same way as sibling items, but the data side is the
            // data manager's message list. As above, the index is read before the removal.
            treeList.SetNodeIndex(dragNode, treeList.GetNodeIndex(targetNode));

            LSecsMessage item = (dragNode.Tag as XComSecsMsg).LinkToData;
            int indexOfNode = _dataManager.UserDefineMessage.m_lstSecsMsg.IndexOf((targetNode.Tag as XComSecsMsg).LinkToData);
            _dataManager.UserDefineMessage.m_lstSecsMsg.Remove(item);
            _dataManager.UserDefineMessage.m_lstSecsMsg.Insert(indexOfNode, item);
          }
        }
      }
      else if (dragObject is DataItemDicData)
      {
        // A dictionary entry becomes a new linked item named after the entry. The display object
        // copies the entry's name, description, type and size, and both objects point to the same
        // LSecsItem.
        LSecsItem item = new LSecsItem();
        item.sLinkName = dragDictData.ItemName;
        item.bLinkItem = true;
        item.bListItem = false;

        XComSecsItem subnode = new XComSecsItem();
        subnode.Name = dragDictData.ItemName;
        subnode.Description = dragDictData.Desc;
        subnode.DataType = dragDictData.DataTypeString;
        subnode.DataSize = dragDictData.DataSize;
        subnode.LinkToData = item;
        // Placement follows the same target kinds and states as a node move, except that a new
        // node is appended and positioned rather than an existing one moved.
        if (targetNode.Tag is XComSecsItem)
        {
          if (ds == DragState.ToUpper || ds == DragState.ToLower)
          {
            int indexNode = 0;
            if (ds == DragState.ToUpper)
            {
              indexNode = treeList.GetNodeIndex(targetNode);
            }
            else
            {
              indexNode = treeList.GetNodeIndex(targetNode) + 1;
            }

            // AppendNode adds the node at the end of the target's parent, and SetNodeIndex then
            // moves it to the computed slot. The data insert uses the same index.
            TreeListNode node = treeList.AppendNode(new object[] { subnode }, targetNode.ParentNode);
            treeList.SetNodeIndex(node, indexNode);
            // Nodes built from dictionary entries get state image -1, while nodes built from
            // palette strings below get 0.
            node.StateImageIndex = -1;
            node.Tag = subnode;

            (targetNode.ParentNode.Tag as XComSecsList).LinkToData.InsertSubItem(indexNode, item);
            (targetNode.ParentNode.Tag as XComSecsList).RefreshListCount();
            // The new node is selected and scrolled into view so the user sees where it landed.
            node.Selected = true;
            treeList.MakeNodeVisible(node);
          }
        }
        else if (targetNode.Tag is XComSecsList)
        {
          if (ds == DragState.ToInner)
          {
            TreeListNode node = treeList.AppendNode(new object[] { subnode }, targetNode);
            node.StateImageIndex = -1;
            node.Tag = subnode;

            (targetNode.Tag as XComSecsList).LinkToData.AddSubItem(item);
            (targetNode.Tag as XComSecsList).RefreshListCount();
            node.Selected = true;
            treeList.MakeNodeVisible(node);
          }
        }
        else if (targetNode.Tag is XComSecsMsg)
        {
          if (ds == DragState.ToInner)
          {
            TreeListNode node = treeList.AppendNode(new object[] { subnode }, targetNode);
            node.StateImageIndex = -1;
            node.Tag = subnode;

            (targetNode.Tag as XComSecsMsg).LinkToData.AddSubItem(item);
            node.Selected = true;
            treeList.MakeNodeVisible(node);
          }
        }
      }
      else if (dragObject is String)
      {
        // tag holds the new data object and tag2 the display object linked to it. Both stay null
        // for any other string, and the insert code below runs only for the four known strings.
        object tag = null;
        object tag2 = null;
        if (dragObject.ToString() == "Msg" || dragObject.ToString() == "UndefinedMsg")
        {
          // Palette messages start as primary, stream 1, function 1, with an empty name.
          // UndefinedMsg also sets the undefined flag on both the data and the display object, and
          // that flag later blocks dropping items into the message.
          LSecsMessage mess = new LSecsMessage();
          mess.nStr = 1;
          mess.nFunc = 1;
          mess.eMsgType = eMsgType.Primary;
          mess.sName = "";
          if (dragObject.ToString() == "UndefinedMsg")
            mess.bUndefine = true;

          tag = mess;

          XComSecsMsg subMsg = new XComSecsMsg();
          subMsg.Stream = 1;
          subMsg.Function = 1;
          subMsg.MessageType = "P";
          subMsg.MessageName = "";
          if (dragObject.ToString() == "UndefinedMsg")
            subMsg.IsUndefined = true;

          subMsg.LinkToData = mess;
          tag2 = subMsg;
        }
        else if (dragObject.ToString() == "List")
        {
          // A new list starts with a zero count, not indefinite, and is flagged as a list rather
          // than a link.
          LSecsItem si = new LSecsItem();
          si.nListCount = 0;
          si.bIndefinite = false;
          si.bLinkItem = false;
          si.bListItem = true;

          tag = si;
          tag2 = new XComSecsList() { Count = "0", LinkToData = si };
        }
        else if (dragObject.ToString() == "Item")
        {
          // A new item is a linked, non-list item with no name yet.
          LSecsItem si = new LSecsItem();
          si.bLinkItem = true;
          si.bListItem = false;

          tag = si;
          tag2 = new XComSecsItem() { LinkToData = si };
        }


        if (dragObject != null)
        {
          // List and Item drops use the same target rules and index handling as dictionary
          // entries. Only the state image (0) and the objects differ.
          if (dragObject.ToString() == "List" || dragObject.ToString() == "Item")
          {
            if (targetNode != null)
            {
              if (targetNode.Tag is XComSecsItem)
              {
                if (ds == DragState.ToUpper || ds == DragState.ToLower)
                {
                  int indexNode = 0;
                  if (ds == DragState.ToUpper)
                  {
                    indexNode = treeList.GetNodeIndex(targetNode);
                  }
                  else
                  {
                    indexNode = treeList.GetNodeIndex(targetNode) + 1;
                  }

                  TreeListNode node = treeList.AppendNode(new object[] { tag2 }, targetNode.ParentNode);
                  treeList.SetNodeIndex(node, indexNode);
                  node.StateImageIndex = 0;
                  node.Tag = tag2;

                  (targetNode.ParentNode.Tag as XComSecsList).LinkToData.InsertSubItem(indexNode, tag as LSecsItem);
                  (targetNode.ParentNode.Tag as XComSecsList).RefreshListCount();
                  node.Selected = true;
                  treeList.MakeNodeVisible(node);

                }
              }
              else if (targetNode.Tag is XComSecsList)
              {
                if (ds == DragState.ToInner)
                {
                  TreeListNode node = treeList.AppendNode(new object[] { tag2 }, targetNode);
                  node.StateImageIndex = 0;
                  node.Tag = tag2;

                  (targetNode.Tag as XComSecsList).LinkToData.AddSubItem(tag as LSecsItem);
                  (targetNode.Tag as XComSecsList).RefreshListCount();
                  node.Selected = true;
                  treeList.MakeNodeVisible(node);
                }
              }
              else if (targetNode.Tag is XComSecsMsg)
              {
                if (ds == DragState.ToInner)
                {
                  TreeListNode node = treeList.AppendNode(new object[] { tag2 }, targetNode);
                  node.StateImageIndex = 0;
                  node.Tag = tag2;

                  (targetNode.Tag as XComSecsMsg).LinkToData.AddSubItem(tag as LSecsItem);
                  node.Selected = true;
                  treeList.MakeNodeVisible(node);
                }
              }
            }
          }
        }

        // Messages go only to the root level: above or below a message node at the computed index,
        // or, with no target, to the end.
        if (dragObject.ToString() == "Msg" || dragObject.ToString() == "UndefinedMsg")
        {
          if (targetNode != null)
          {
            if (targetNode.Tag is XComSecsMsg)
            {
              if (ds == DragState.ToUpper || ds == DragState.ToLower)
              {
                int indexNode = 0;
                if (ds == DragState.ToUpper)
                {
                  indexNode = treeList.GetNodeIndex(targetNode);
                }
                else
                {
                  indexNode = treeList.GetNodeIndex(targetNode) + 1;
                }
                // A null parent appends the node at root. The same index then places the message
                // in the data manager's list, keeping both orders equal.
                TreeListNode node = treeList.AppendNode(new object[] { tag2 }, null);
                treeList.SetNodeIndex(node, indexNode);
                node.StateImageIndex = 0;
                node.Tag = tag2;
                _dataManager.UserDefineMessage.m_lstSecsMsg.Insert(indexNode, tag as LSecsMessage);
                node.Selected = true;
                treeList.MakeNodeVisible(node);
              }
            }
          }
          else
          {
            // With no target, GetDragDropEffect returns ToLower ("at bottom"), so the message is
            // appended at the end of both the root nodes and the message list.
            if (ds == DragState.ToLower)
            {
              TreeListNode node = treeList.AppendNode(new object[] { tag2 }, null);
              node.StateImageIndex = 0;
              node.Tag = tag2;
              _dataManager.UserDefineMessage.m_lstSecsMsg.Add(tag as LSecsMessage);
              node.Selected = true;
              treeList.MakeNodeVisible(node);
            }
          }
        }
      }

      // Clears the status text left by the last classification.
      _mainForm.SetStatusMessage(eOutputType.Information, "");
      // Prevent TreeList from modifying the dragging node
      // once the DragDrop event is handled.
      e.Effect = DragDropEffects.None;
    }

    /// <summary>
    /// Classifies a drop and, on every call, writes the matching status text to the main form as a
    /// side effect, which keeps the status bar current during DragOver. Checks run in a fixed
    /// order, and the first one that matches returns.
    /// </summary>
    private DragState GetDragDropEffect(TreeList treeList, object dragObject, int xPos, int yPos)
    {
      bool isUpper = false;
      TreeListNode targetNode = null;
      // Event coordinates are screen-based, so they are converted to client coordinates for hit
      // testing and for the half test.
      Point crPt = treeList.PointToClient(new System.Drawing.Point(xPos, yPos));
      TreeListHitInfo hInfo = treeList.CalcHitInfo(crPt);

      if (hInfo.HitInfoType == HitInfoType.Cell || hInfo.HitInfoType == HitInfoType.Column)
      {
        targetNode = hInfo.Node;
        Rectangle rect = hInfo.Bounds;
        // Upper half of the hit bounds. Example: bounds at Y 40 with height 20 give an upper
        // rectangle covering Y 40 to 49, so cursor Y 45 sets isUpper and Y 52 does not. With no
        // hit, isUpper stays false.
        Rectangle upperRect = new Rectangle(new Point(rect.X, hInfo.Bounds.Y),
                                            new Size(hInfo.Bounds.Size.Width, hInfo.Bounds.Height / 2));


        if (upperRect.Contains(crPt))
        {
          isUpper = true;
        }
        else
        {
          isUpper = false;
        }
      }

      if (dragObject is TreeListNode)//if drag over is TreeListNode
      {
        TreeListNode dragNode = dragObject as TreeListNode;
        if (dragNode != null && targetNode != null && dragNode != targetNode)//if drag node valid
        {
          if (dragNode.Tag is XComSecsItem || dragNode.Tag is XComSecsList)
          {
            #region Handle for item object
            // The target may not be the dragged node itself or any node beneath it, because moving
            // a node into its own subtree would cut it off from the tree.
            if (CheckBelongToMe(dragNode, targetNode))
            {
              _mainForm.SetStatusMessage(eOutputType.Error, "Item can't move into itself");
              return DragState.Prohibited;
            }
            else if (targetNode == dragNode.ParentNode)
            {
              _mainForm.SetStatusMessage(eOutputType.Error, "Item can't move it's parent");
              return DragState.Prohibited;
            }
            else if (targetNode.Tag is XComSecsItem)//Check if mouse over item
            {
              // Siblings are ordered by comparing indexes, so the cursor half does not matter
              // here.
              if (dragNode.ParentNode == targetNode.ParentNode)
              {
                if (treeList.GetNodeIndex(dragNode) < treeList.GetNodeIndex(targetNode))
                {
                  _mainForm.SetStatusMessage(eOutputType.Information, "Move item above..");
                  return DragState.ToLower;
                }
                else
                {
                  _mainForm.SetStatusMessage(eOutputType.Information, "Move item below..");
                  return DragState.ToUpper;
                }
              }
              else
              {
                // Level 1 means the target sits directly under a root message node (level 0), so
                // placing a second item beside it is refused.
                if (targetNode.Level == 1)
                {
                  _mainForm.SetStatusMessage(eOutputType.Error, "Message can contains only one Item");
                  return DragState.Prohibited;
                }
                else
                {
                  if (isUpper)
                  {
                    _mainForm.SetStatusMessage(eOutputType.Information, "Move item above..");
                    return DragState.ToUpper;
                  }
                  else
                  {
                    _mainForm.SetStatusMessage(eOutputType.Information, "Move item below..");
                    return DragState.ToLower;
                  }
                }
              }
            }
            else if (targetNode.Tag is XComSecsList)//Check if mouse over list
            {
              _mainForm.SetStatusMessage(eOutputType.Information, "Move item into..");
              return DragState.ToInner;
            }
            else if (targetNode.Tag is XComSecsMsg)
            {
              // A message holds one root item. Any existing child blocks the drop, and an
              // undefined message accepts none.
              if (targetNode.HasChildren)
              {
                _mainForm.SetStatusMessage(eOutputType.Error, "Message can contains only one Item");
                return DragState.Prohibited;
              }
              else
              {
                if ((targetNode.Tag as XComSecsMsg).IsUndefined)
                {
                  _mainForm.SetStatusMessage(eOutputType.Error, "Undefined message has no structure");
                  return DragState.Prohibited;
                }

                _mainForm.SetStatusMessage(eOutputType.Information, "Move item into..");
                return DragState.ToInner;
              }
            }
            else
            {
              // Targets with any other tag type give None.
              _mainForm.SetStatusMessage(eOutputType.Information, "");
              return DragState.None;
            }
            #endregion
          }
          else if (dragNode.Tag is XComSecsMsg)
          {
            #region Handle for message
            // Messages are reordered only among messages, by comparing indexes. Any other target
            // is refused.
            if (targetNode.Tag is XComSecsMsg)
            {
              if (treeList.GetNodeIndex(dragNode) < treeList.GetNodeIndex(targetNode))
              {
                _mainForm.SetStatusMessage(eOutputType.Information, "Move item below..");
                return DragState.ToLower;
              }
              else
              {
                _mainForm.SetStatusMessage(eOutputType.Information, "Move item above..");
                return DragState.ToUpper;
              }
            }
            else
            {
              _mainForm.SetStatusMessage(eOutputType.Error, "Message can't move into other message");
              return DragState.Prohibited;
            }
            #endregion
          }
          else
          {
            _mainForm.SetStatusMessage(eOutputType.Information, "");
            return DragState.None;
          }
        }
        else
        {
          _mainForm.SetStatusMessage(eOutputType.Information, "");
          return DragState.None;
        }
      }
      else if (dragObject is DataItemDicData)
      {
        #region Handle for dict node
        // Dictionary entries follow the item rules for new items, using the cursor half to place
        // them beside an item.
        DataItemDicData data = dragObject as DataItemDicData;
        if (data != null && targetNode != null)
        {
          if (targetNode.Tag is XComSecsItem)
          {
            if (targetNode.Level == 1)
            {
              _mainForm.SetStatusMessage(eOutputType.Error, "Message can contains only one Item");
              return DragState.Prohibited;
            }
            else
            {
              if (isUpper)
              {
                _mainForm.SetStatusMessage(eOutputType.Information, "Add new item above..");
                return DragState.ToUpper;
              }
              else
              {
                _mainForm.SetStatusMessage(eOutputType.Information, "Add new item below..");
                return DragState.ToLower;
              }
            }
          }
          else if (targetNode.Tag is XComSecsList)
          {
            _mainForm.SetStatusMessage(eOutputType.Information, "Add new item into..");
            return DragState.ToInner;
          }
          else if (targetNode.Tag is XComSecsMsg)
          {
            if (targetNode.HasChildren)
            {
              _mainForm.SetStatusMessage(eOutputType.Error, "Message can contains only one Item");
              return DragState.Prohibited;
            }
            else
            {
              if ((targetNode.Tag as XComSecsMsg).IsUndefined)
              {
                _mainForm.SetStatusMessage(eOutputType.Error, "Undefined message has no structure");
                return DragState.Prohibited;
              }
              _mainForm.SetStatusMessage(eOutputType.Information, "Add new item into..");
              return DragState.ToInner;
            }
          }
          else
          {
            _mainForm.SetStatusMessage(eOutputType.Information, "");
            return DragState.None;
          }

        }
        else
        {
          _mainForm.SetStatusMessage(eOutputType.Information, "");
          return DragState.None;
        }
        #endregion
      }
      else if (dragObject is String)
      {
        #region Handle for string
        if (dragObject != null)
        {
          if (dragObject.ToString() == "List" || dragObject.ToString() == "Item")
          {
            if (targetNode != null)
            {
              // Only the status wording differs between List and Item. The placement rules match
              // those for dictionary entries.
              string dragname = dragObject.ToString() == "List" ? "list" : "item";

              if (targetNode.Tag is XComSecsItem)
              {
                if (targetNode.Level == 1)
                {
                  _mainForm.SetStatusMessage(eOutputType.Error, "Message can contains only one Item");
                  return DragState.Prohibited;
                }
                else
                {
                  if (isUpper)
                  {
                    _mainForm.SetStatusMessage(eOutputType.Information, string.Format("Add new {0} above..", dragname));
                    return DragState.ToUpper;
                  }
                  else
                  {
                    _mainForm.SetStatusMessage(eOutputType.Information, string.Format("Add new {0} below..", dragname));
                    return DragState.ToLower;
                  }
                }
              }
              else if (targetNode.Tag is XComSecsList)
              {
                _mainForm.SetStatusMessage(eOutputType.Information, string.Format("Add new {0} into..", dragname));
                return DragState.ToInner;
              }
              else if (targetNode.Tag is XComSecsMsg)
              {
                if (targetNode.HasChildren)
                {
                  _mainForm.SetStatusMessage(eOutputType.Error, "Message can contains only one Item");
                  return DragState.Prohibited;

                }
                else
                {
                  if ((targetNode.Tag as XComSecsMsg).IsUndefined)
                  {
                    _mainForm.SetStatusMessage(eOutputType.Error, "Undefined message has no structure");
                    return DragState.Prohibited;
                  }

                  _mainForm.SetStatusMessage(eOutputType.Information, string.Format("Add new {0} into..", dragname));
                  return DragState.ToInner;
                }
              }
              else
              {
                _mainForm.SetStatusMessage(eOutputType.Information, "");
                return DragState.None;
              }
            }
            else
            {
              _mainForm.SetStatusMessage(eOutputType.Information, "");
              return DragState.None;
            }
          }
        }

        // Message strings are placed only beside message nodes. Any other node is refused, and
        // empty space means appending at the bottom.
        if (dragObject != null)
        {
          if (dragObject.ToString() == "Msg" || dragObject.ToString() == "UndefinedMsg")
          {
            string dragname = dragObject.ToString() == "Msg" ? "message" : "undefined message";

            if (targetNode != null)
            {
              if (targetNode.Tag is XComSecsMsg)
              {
                if (isUpper)
                {
                  _mainForm.SetStatusMessage(eOutputType.Information, string.Format("Add new {0} above..", dragname));
                  return DragState.ToUpper;
                }
                else
                {
                  _mainForm.SetStatusMessage(eOutputType.Information, string.Format("Add new {0} below..", dragname));
                  return DragState.ToLower;
                }
              }
              else
              {
                _mainForm.SetStatusMessage(eOutputType.Error, "Message can't move into other message");
                return DragState.Prohibited;
              }
            }
            else
            {
              _mainForm.SetStatusMessage(eOutputType.Information, string.Format("Add new {0} at bottom", dragname));
              return DragState.ToLower;
            }
          }
        }
        // Any other string gives None.
        _mainForm.SetStatusMessage(eOutputType.Information, "");
        return DragState.None;
        #endregion
      }
      else
      {
        _mainForm.SetStatusMessage(eOutputType.Information, "");
        return DragState.None;
      }
    }

    /// <summary>
    /// Returns true when nodeTarget is nodeMe or any node beneath it. It walks depth-first with an
    /// explicit stack rather than recursion, so a deep tree does not grow the call stack. The cost
    /// grows with the size of nodeMe's subtree.
    /// </summary>
    private bool CheckBelongToMe(TreeListNode nodeMe, TreeListNode nodeTarget)
    {
      Stack<TreeListNode> s = new Stack<TreeListNode>();
      s.Push(nodeMe);
      while (s.Count != 0)
      {
        TreeListNode node = s.Pop();
        if (node == nodeTarget)
          return true;
        
        // A null node is still compared with the target, but it has no children to push.
        if (node != null)
        {
          foreach (TreeListNode subnode in node.Nodes)
          {
            s.Push(subnode);
          }
        }
      }
      return false;
    }
  }
}
