// Stand-in for DevExpress (DevExpress.XtraTreeList.Nodes): not served here and not runnable on Mono.
// A node keeps one value per column slot (by AbsoluteIndex), its child nodes and its state; its tree shows it.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// A node keeps its values in a list indexed by column slot, which grows when a value is set;
    /// reading past its end gives null. A string column ID is matched against column captions here,
    /// not against field names as in DevExpress.
    /// </summary>
    public class TreeListNode
    {
        private readonly List<object> values = new List<object>();
        private bool expanded;
        private int stateImageIndex = -1;

        internal TreeListNode(TreeList treeList, TreeListNode parent)
        {
            TreeList = treeList;
            ParentNode = parent;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }

        // Where the node sits: in its parent's nodes, or among the tree's root nodes.
        internal TreeListNodes Owner { get { return ParentNode != null ? ParentNode.Nodes : TreeList?.Nodes; } }

        internal int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }
        public TreeListNode NextNode { get { return Sibling(1); } }
        public TreeListNode PrevNode { get { return Sibling(-1); } }

        /// <summary>
        /// Expanded is internal in this stub, so callers go through Expand and Collapse; in
        /// DevExpress it is a public property that can be set directly.
        /// </summary>
        internal bool Expanded { get { return expanded; } set { if (expanded != value) { expanded = value; TreeList?.LayoutChanged(); } } }
        public int StateImageIndex { get { return stateImageIndex; } set { stateImageIndex = value; if (TreeList != null && !TreeList.painting) TreeList.Invalidate(); } }

        public bool Selected
        {
            get { return TreeList != null && TreeList.IsNodeSelected(this); }
            set { TreeList?.SelectNode(this, value); }
        }

        public bool IsSelected { get { return Selected; } }

        public object this[object columnID] { get { return GetValue(columnID); } set { SetValue(columnID, value); } }

        public object GetValue(object columnID)
        {
            int index = TreeList == null ? -1 : TreeList.GetColumnIndex(columnID);
            return index >= 0 && index < values.Count ? values[index] : null;
        }

        public void SetValue(object columnID, object value)
        {
            int index = TreeList == null ? -1 : TreeList.GetColumnIndex(columnID);
            if (index < 0 || Equals(index < values.Count ? values[index] : null, value))
                return;
            SetValueCore(index, value);
            TreeList.OnValueSet(this, index, value);
        }

        internal void SetValueCore(int index, object value)
        {
            while (values.Count <= index)
                values.Add(null);
            values[index] = value;
        }

        // The text the cell shows: the column editor's or format's text of the value.
        public string GetDisplayText(object columnID)
        {
            object value = GetValue(columnID);
            TreeListColumn column = TreeList?.GetColumn(columnID);
            if (column?.ColumnEdit != null)
                return column.ColumnEdit.GetDisplayText(value);
            return column != null ? column.Format.GetDisplayText(value) : value?.ToString() ?? string.Empty;
        }

        public void Expand() { Expanded = true; }
        public void Collapse() { Expanded = false; }

        internal void ExpandAll()
        {
            Expanded = true;
            foreach (TreeListNode node in Nodes)
                node.ExpandAll();
        }

        public void Remove() { Owner?.Remove(this); }

        internal bool HasAsParent(TreeListNode node)
        {
            for (TreeListNode parent = ParentNode; parent != null; parent = parent.ParentNode)
                if (parent == node)
                    return true;
            return false;
        }

        private TreeListNode Sibling(int step)
        {
            TreeListNodes owner = Owner;
            int index = owner == null ? -1 : owner.IndexOf(this) + step;
            return owner != null && index >= 0 && index < owner.Count ? owner[index] : null;
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        internal TreeList TreeList { get; }
        internal TreeListNode ParentNode { get; }
        public int Count { get { return nodes.Count; } }
        public TreeListNode FirstNode { get { return nodes.Count > 0 ? nodes[0] : null; } }
        public TreeListNode LastNode { get { return nodes.Count > 0 ? nodes[nodes.Count - 1] : null; } }

        public TreeListNode this[int index] { get { return nodes[index]; } }

        internal int IndexOf(TreeListNode node) { return nodes.IndexOf(node); }

        internal void AddCore(TreeListNode node, int index)
        {
            node.ParentNode = ParentNode;
            nodes.Insert(index < 0 || index > nodes.Count ? nodes.Count : index, node);
        }

        internal bool RemoveCore(TreeListNode node) { return nodes.Remove(node); }

        public void Remove(TreeListNode node) { TreeList.DeleteNode(node); }

        public void Clear()
        {
            if (nodes.Count == 0)
                return;
            TreeList.RemovingNodes(this);
            nodes.Clear();
            TreeList.LayoutChanged();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
