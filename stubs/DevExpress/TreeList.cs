// Stand-in for the DevExpress WinForms suite (not served by any registry): the tree list, hosted
// on a WinForms TreeView (one column: a node's first value is its text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Imitates the DevExpress tree list on a WinForms TreeView that shows a single column (the
    /// first value of each node's data), with focus, state images and node moves mapped onto
    /// TreeView nodes, each of which carries its TreeListNode in Tag.
    /// </summary>
    public enum HitInfoType { None, Empty, Cell, Column, Button, StateImage, SelectImage, RowIndicator, Row }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(TreeListNode node, AppearanceObject appearance) { Node = node; Appearance = appearance; }
        public TreeListNode Node { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode old, TreeListNode node) { OldNode = old; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetStateImageEventArgs : EventArgs
    {
        internal GetStateImageEventArgs(TreeListNode node) { Node = node; NodeImageIndex = node.StateImageIndex; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    /// <summary>The drag arrow state the project sets by reflection.</summary>
    public class DragScrollInfo { private int imageIndex = -1; internal int ImageIndex => imageIndex; }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    /// <summary>
    /// Row and FocusedRow are kept but never applied to the tree here, while the suite paints rows
    /// with them.
    /// </summary>
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }
    /// <summary>
    /// These options are only stored: none of them changes how the TreeView here behaves or looks,
    /// whereas in the suite they switch editing, node dragging, multi-select, grid lines, column
    /// headers and the indicator.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool DragNodes { get; set; } }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
    public class TreeListPainter { public ImageCollection NodeDragImages { get; } = new ImageCollection(); }

    internal class TreeHost : TreeView
    {
        readonly TreeList owner;
        internal TreeHost(TreeList owner) { this.owner = owner; Dock = DockStyle.Fill; HideSelection = false; FullRowSelect = true; BorderStyle = BorderStyle.None; }
        protected override void OnDragEnter(DragEventArgs e) { base.OnDragEnter(e); owner.Raise(e, 0); }
        protected override void OnDragOver(DragEventArgs e) { base.OnDragOver(e); owner.Raise(e, 1); }
        protected override void OnDragDrop(DragEventArgs e) { base.OnDragDrop(e); owner.Raise(e, 2); owner.Refresh(); }
        protected override void OnKeyDown(KeyEventArgs e) { owner.RaiseKey(e); if (!e.Handled) base.OnKeyDown(e); }
        protected override void OnMouseDown(MouseEventArgs e) { var n = GetNodeAt(e.Location); if (n != null) SelectedNode = n; base.OnMouseDown(e); owner.RaiseMouse(e, 0); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); owner.RaiseMouse(e, 1); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); owner.RaiseMouse(e, 2); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); owner.RaiseDoubleClick(e); }
    }

    /// <summary>A tree of nodes with one text column; focus, moves, hit tests and state images map onto the TreeView.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeHost Tree;
        TreeListNode lastFocused; object stateImages;
        public TreeList()
        {
            Tree = new TreeHost(this);
            Controls.Add(Tree);
            Nodes = new TreeListNodes(this, null, Tree.Nodes);
            Tree.AfterSelect += (s, e) => CheckFocus();
            Tree.AfterExpand += (s, e) => ApplyStateImages((e.Node?.Tag as TreeListNode)?.Nodes);
        }
        internal void Raise(DragEventArgs e, int kind) { if (kind == 0) OnDragEnter(e); else if (kind == 1) OnDragOver(e); else OnDragDrop(e); }
        internal void RaiseKey(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseMouse(MouseEventArgs e, int kind) { if (kind == 0) OnMouseDown(e); else if (kind == 1) OnMouseUp(e); else OnMouseMove(e); }
        internal void RaiseDoubleClick(EventArgs e) { OnDoubleClick(e); }
        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; Tree.AllowDrop = value; } }
        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListPainter Painter { get; } = new TreeListPainter();
        public TreeListViewInfo ViewInfo { get; } = new TreeListViewInfo();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public int RowHeight { get { return Tree.ItemHeight; } set { if (value > 0) Tree.ItemHeight = value; } }
        /// <summary>An ImageCollection or ImageList whose images GetStateImage indexes.</summary>
        public object StateImageList
        {
            get { return stateImages; }
            set
            {
                stateImages = value;
                var il = value as ImageList;
                if (value is ImageCollection ic) { il = new ImageList { ImageSize = ic.ImageSize, ColorDepth = ColorDepth.Depth32Bit }; foreach (var img in ic.Images) il.Images.Add(img); }
                Tree.ImageList = il;
            }
        }
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetStateImageEventHandler GetStateImage;
        public TreeListNode FocusedNode
        {
            get { return Tree.SelectedNode?.Tag as TreeListNode; }
            set { Tree.SelectedNode = value?.TreeNode; CheckFocus(); }
        }
        void CheckFocus()
        {
            var f = FocusedNode;
            if (f == lastFocused) return;
            var old = lastFocused; lastFocused = f;
            if (old != null) old.selected = false;
            if (f != null) f.selected = true;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, f));
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, nodeData);
            (parentNode?.Nodes ?? Nodes).Attach(node);
            ApplyStateImage(node);
            return node;
        }
        /// <summary>
        /// parentNodeId is ignored and the node always goes to the root here, whereas the suite
        /// appends it under the node with that Id.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, (TreeListNode)null); }
        public void DeleteNode(TreeListNode node) { node?.TreeNode.Remove(); }
        public void ClearNodes() { Nodes.Clear(); }
        public void BeginUnboundLoad() { Tree.BeginUpdate(); }
        public void EndUnboundLoad() { Tree.EndUpdate(); ApplyStateImages(Nodes); }
        public void BeginUpdate() { Tree.BeginUpdate(); }
        public void EndUpdate() { Tree.EndUpdate(); }
        public void ExpandAll() { Tree.ExpandAll(); }
        public void CollapseAll() { Tree.CollapseAll(); }
        public void MakeNodeVisible(TreeListNode node) { node?.TreeNode.EnsureVisible(); }
        public void MoveNextVisible() { var n = Tree.SelectedNode?.NextVisibleNode; if (n != null) { Tree.SelectedNode = n; CheckFocus(); } }
        public void MovePrevVisible() { var n = Tree.SelectedNode?.PrevVisibleNode; if (n != null) { Tree.SelectedNode = n; CheckFocus(); } }
        public void MoveFirst() { if (Tree.Nodes.Count > 0) { Tree.SelectedNode = Tree.Nodes[0]; CheckFocus(); } }
        public int GetNodeIndex(TreeListNode node) { return node?.TreeNode.Index ?? -1; }
        /// <summary>Moves a node to a position among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null) return;
            var coll = node.ParentNode?.TreeNode.Nodes ?? Tree.Nodes;
            bool sel = Tree.SelectedNode == node.TreeNode;
            node.TreeNode.Remove();
            coll.Insert(Math.Max(0, Math.Min(index, coll.Count)), node.TreeNode);
            if (sel) Tree.SelectedNode = node.TreeNode;
        }
        /// <summary>Moves a node (with its children) under a new parent; null moves it to the root.</summary>
        public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode)
        {
            if (sourceNode == null || sourceNode == destinationNode) return false;
            for (var p = destinationNode; p != null; p = p.ParentNode) if (p == sourceNode) return false;
            bool sel = Tree.SelectedNode == sourceNode.TreeNode;
            sourceNode.TreeNode.Remove();
            (destinationNode?.TreeNode.Nodes ?? Tree.Nodes).Add(sourceNode.TreeNode);
            if (sel) Tree.SelectedNode = sourceNode.TreeNode;
            return true;
        }
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo();
            var t = Tree.HitTest(pt);
            hi.Node = t.Node?.Tag as TreeListNode;
            if (t.Node != null)
            {
                hi.Bounds = new Rectangle(0, t.Node.Bounds.Y, Tree.ClientSize.Width, t.Node.Bounds.Height);
                // Only the expand button, the image and the rest of the row are told apart, and
                // the column is always the first one, while the suite also reports the column
                // under the point and areas such as the row indicator.
                hi.HitInfoType = t.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button : t.Location == TreeViewHitTestLocations.Image ? HitInfoType.StateImage : HitInfoType.Cell;
                hi.Column = Columns.Count > 0 ? Columns[0] : null;
            }
            else hi.HitInfoType = HitInfoType.Empty;
            return hi;
        }
        /// <summary>
        /// GetStateImage and CustomDrawNodeCell are raised only when a node is appended, its parent
        /// is expanded, an unbound load ends or Refresh runs, not on each paint as in the suite;
        /// Handled is ignored and only the colours and font set on the appearance are kept, with no
        /// drawing of the cell.
        /// </summary>
        internal void ApplyStateImage(TreeListNode node)
        {
            // A cell shows its value's current text, as a repaint would.
            string text = Convert.ToString(node.GetValue(null));
            if (node.TreeNode.Text != text) node.TreeNode.Text = text;
            if (GetStateImage != null) { var e = new GetStateImageEventArgs(node); GetStateImage(this, e); node.SetImage(e.NodeImageIndex); }
            else node.SetImage(node.StateImageIndex);
            if (CustomDrawNodeCell != null)
            {
                var app = new AppearanceObject();
                CustomDrawNodeCell(this, new CustomDrawNodeCellEventArgs(node, app));
                if (!app.ForeColor.IsEmpty) node.TreeNode.ForeColor = app.ForeColor;
                if (!app.BackColor.IsEmpty) node.TreeNode.BackColor = app.BackColor;
                if (app.HasFont) node.TreeNode.NodeFont = app.Font;
            }
        }
        internal void ApplyStateImages(TreeListNodes nodes)
        {
            if (nodes == null) return;
            foreach (TreeListNode n in nodes) { ApplyStateImage(n); if (n.Expanded) ApplyStateImages(n.Nodes); }
        }
        public override void Refresh() { ApplyStateImages(Nodes); base.Refresh(); }
        // Non-public and inherited, so reflection on a derived tree list finds it too.
        protected void InvalidateDragArrow() { Tree.Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo { private XtraTreeList.DragScrollInfo dragInfo = new XtraTreeList.DragScrollInfo(); }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
    }
    public class TreeListColumnCollection : CollectionBase
    {
        public TreeListColumn this[int index] => (TreeListColumn)List[index];
        public int Add(TreeListColumn c) { return List.Add(c); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public int IndexOf(TreeListColumn c) { return List.IndexOf(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode;
        internal bool selected; int stateImageIndex = -1;
        readonly TreeList tree;
        internal TreeListNode(TreeList tree, object data)
        {
            this.tree = tree;
            var values = data as object[];
            Data = data;
            TreeNode = new TreeNode(Convert.ToString(values != null ? (values.Length > 0 ? values[0] : null) : data)) { Tag = this };
            Nodes = new TreeListNodes(tree, this, TreeNode.Nodes);
        }
        internal object Data;
        public TreeList TreeList => tree;
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => TreeNode.Parent?.Tag as TreeListNode;
        public int Level => TreeNode.Level;
        /// <summary>
        /// Here Id is the node's index among its siblings, so it is not unique in the tree as the
        /// suite's node Id is, and it changes when siblings move.
        /// </summary>
        public int Id => TreeNode.Index;
        public bool HasChildren => TreeNode.Nodes.Count > 0;
        public bool Expanded { get { return TreeNode.IsExpanded; } set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
        public bool Selected { get { return TreeNode.TreeView?.SelectedNode == TreeNode; } set { if (value && TreeNode.TreeView != null) TreeNode.TreeView.SelectedNode = TreeNode; } }
        /// <summary>
        /// Visible is only stored and the node stays shown, unlike the suite, where false hides it.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int StateImageIndex { get { return stateImageIndex; } set { stateImageIndex = value; SetImage(value); } }
        /// <summary>A column's value: the node data's item at the column's index (a column object or an index).</summary>
        public object GetValue(object column) { int i = ColumnIndex(column); return Data is object[] v ? (i < v.Length ? v[i] : null) : i == 0 ? Data : null; }
        public void SetValue(object column, object value)
        {
            int i = ColumnIndex(column);
            if (Data is object[] v && i < v.Length) v[i] = value; else if (i == 0) Data = value;
            if (i == 0) TreeNode.Text = Convert.ToString(value);
        }
        int ColumnIndex(object column) { return column is int i ? i : column is TreeListColumn c ? Math.Max(0, tree.Columns.IndexOf(c)) : 0; }
        public TreeListNode PrevNode => TreeNode.PrevNode?.Tag as TreeListNode;
        public TreeListNode NextNode => TreeNode.NextNode?.Tag as TreeListNode;
        public TreeListNode FirstNode => Nodes.FirstNode;
        internal void SetImage(int index) { TreeNode.ImageIndex = index < 0 ? -1 : index; TreeNode.SelectedImageIndex = TreeNode.ImageIndex; }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeNodeCollection nodes; readonly TreeList tree;
        internal TreeListNodes(TreeList tree, TreeListNode owner, TreeNodeCollection nodes) { this.tree = tree; ParentNode = owner; this.nodes = nodes; }
        public TreeListNode ParentNode { get; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index].Tag as TreeListNode;
        public TreeListNode FirstNode => nodes.Count > 0 ? nodes[0].Tag as TreeListNode : null;
        public TreeListNode LastNode => nodes.Count > 0 ? nodes[nodes.Count - 1].Tag as TreeListNode : null;
        public TreeListNode Add(object data) { return tree.AppendNode(data, ParentNode); }
        internal void Attach(TreeListNode n) { nodes.Add(n.TreeNode); }
        public void Remove(TreeListNode node) { node?.TreeNode.Remove(); }
        public int IndexOf(TreeListNode node) { return node == null ? -1 : nodes.IndexOf(node.TreeNode); }
        public void Clear() { nodes.Clear(); }
        public IEnumerator GetEnumerator() { foreach (TreeNode n in nodes) yield return n.Tag; }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceAnchor { } }
