// Stand-in for DevExpress (DevExpress.XtraTreeList.Columns): not served here and not runnable on Mono.
// A column names one value slot of every node (its AbsoluteIndex) and says how the slot is shown and edited.
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Columns sit in a list owned by their tree, and a column's value slot is its place in that
    /// list. The shown columns keep a separate order, which VisibleIndex reads and sets. Unlike
    /// DevExpress, where a column has a FieldName, columns here have none, so any lookup by name
    /// compares captions.
    /// </summary>
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListColumn
    {
        private string caption = string.Empty;
        private int width = 75, visibleIndex = -1;
        private RepositoryItem columnEdit;

        internal TreeListColumnCollection Owner { get; set; }

        internal TreeList TreeList { get { return Owner?.TreeList; } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListBand ParentBand { get; internal set; }

        public int AbsoluteIndex { get { return Owner == null ? -1 : Owner.IndexOf(this); } }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; TreeList?.LayoutChanged(); } }

        public int Width { get { return width; } set { width = System.Math.Max(0, value); TreeList?.LayoutChanged(); } }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; TreeList?.LayoutChanged(); } }

        // The place among the shown columns, -1 when hidden; setting one moves the others along.
        public int VisibleIndex
        {
            get { return Owner == null ? visibleIndex : Owner.VisibleColumns.IndexOf(this); }
            set
            {
                if (Owner == null)
                    visibleIndex = value;
                else
                    Owner.SetVisibleIndex(this, value);
            }
        }

        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set
            {
                if (value != Visible)
                    VisibleIndex = value ? int.MaxValue : -1;
            }
        }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();

        internal TreeListColumnCollection(TreeList treeList) { TreeList = treeList; }

        internal TreeList TreeList { get; }
        internal List<TreeListColumn> VisibleColumns { get; } = new List<TreeListColumn>();

        public int Count { get { return columns.Count; } }

        public TreeListColumn this[int index] { get { return index >= 0 && index < columns.Count ? columns[index] : null; } }

        // The program gives its columns no field names and looks them up by caption ("SIGLAS").
        internal TreeListColumn ColumnByCaption(string caption)
        {
            return columns.Find(c => c.Caption == caption);
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn { Owner = this };
            columns.Add(column);
            TreeList.LayoutChanged();
            return column;
        }

        private void Remove(TreeListColumn column)
        {
            if (!columns.Remove(column))
                return;
            VisibleColumns.Remove(column);
            column.Owner = null;
            TreeList.ColumnRemoved(column);
        }

        public void Clear()
        {
            foreach (TreeListColumn column in columns.ToArray())
                Remove(column);
        }

        internal int IndexOf(TreeListColumn column) { return columns.IndexOf(column); }

        internal void SetVisibleIndex(TreeListColumn column, int index)
        {
            VisibleColumns.Remove(column);
            if (index >= 0)
                VisibleColumns.Insert(System.Math.Min(index, VisibleColumns.Count), column);
            TreeList.LayoutChanged();
        }

        public IEnumerator<TreeListColumn> GetEnumerator() { return columns.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    // A caption over a group of columns.
    public class TreeListBand
    {
        public TreeListBand() { Columns = new TreeListBandColumnCollection(this); }

        public string Caption { get; set; } = string.Empty;
        public TreeListBandColumnCollection Columns { get; }
    }

    public class TreeListBandColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly TreeListBand band;
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();

        internal TreeListBandColumnCollection(TreeListBand band) { this.band = band; }

        public int Count { get { return columns.Count; } }
        public TreeListColumn this[int index] { get { return columns[index]; } }

        public void Add(TreeListColumn column)
        {
            column.ParentBand?.Columns.columns.Remove(column);
            column.ParentBand = band;
            columns.Add(column);
        }

        public IEnumerator<TreeListColumn> GetEnumerator() { return columns.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TreeListBandCollection : IEnumerable<TreeListBand>
    {
        private readonly List<TreeListBand> bands = new List<TreeListBand>();

        internal int Count { get { return bands.Count; } }

        public TreeListBand Add()
        {
            TreeListBand band = new TreeListBand();
            bands.Add(band);
            return band;
        }

        public void Clear() { bands.Clear(); }

        public IEnumerator<TreeListBand> GetEnumerator() { return bands.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
