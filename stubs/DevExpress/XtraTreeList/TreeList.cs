// Stand-in for DevExpress (DevExpress.XtraTreeList): not served here and not runnable on Mono.
// A custom-painted tree grid: one row per shown node (indented by level), one cell per shown column;
// it keeps focus and selection, opens the column's editor in a cell and raises the events the program handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Paints its own grid in a plain WinForms control: the rows are the nodes under expanded
    /// parents, the columns share the width when AutoWidth is on, and one editor control at a time
    /// is laid over the focused cell. Many option and appearance classes here only store what
    /// callers set, so several DevExpress features they would drive have no effect in this stub.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        private readonly TreeList owner;
        private bool autoWidth = true;

        internal TreeListOptionsView(TreeList owner) { this.owner = owner; }

        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; owner.LayoutChanged(); } }
        public RowImagesShowMode RowImagesShowMode { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>
        /// UseIndicatorForSelection is never read, and this stub draws no row indicator; in
        /// DevExpress the option lets clicks on the indicator select rows.
        /// </summary>
        public bool UseIndicatorForSelection { get; set; }
    }

    /// <summary>
    /// No member of TreeListOptionsPrint is read, and this stub has no printing; DevExpress uses
    /// these options when it prints or previews the tree.
    /// </summary>
    public class TreeListOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintAllNodes { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool PrintReportFooter { get; set; } = true;
    }

    /// <summary>
    /// DragNodesMode is only stored, and nodes cannot be dragged in this stub, while DevExpress
    /// lets users drag nodes when the mode allows it.
    /// </summary>
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class TreeList : Control, ISupportInitialize
    {
        private const int Indent = 18, ImageSize = 16;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly List<TreeListNode> rows = new List<TreeListNode>();
        private readonly HashSet<TreeListNode> selection = new HashSet<TreeListNode>();
        private readonly RepositoryItemTextEdit defaultEdit = new RepositoryItemTextEdit();
        private TreeListNode focusedNode, editNode;
        private TreeListColumn focusedColumn, editColumn;
        private bool rowsValid, loading, scrollBarsPending;
        private int lockCount, topRow, leftOffset;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView(this);
            BackColor = SystemColors.Window;
            Size = new Size(200, 150);
            vScroll.Dock = DockStyle.Right;
            hScroll.Dock = DockStyle.Bottom;
            vScroll.Visible = hScroll.Visible = false;
            vScroll.ValueChanged += delegate { topRow = vScroll.Value; CloseEditor(true); Invalidate(); };
            hScroll.ValueChanged += delegate { leftOffset = hScroll.Value; CloseEditor(true); Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawColumnHeaderEventHandler CustomDrawColumnHeader;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ShownEditor;

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListBandCollection Bands { get; } = new TreeListBandCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        /// <summary>
        /// Nothing reads AppearancePrint here, because there is no printing; in DevExpress it
        /// styles printed output.
        /// </summary>
        public TreeListAppearanceCollection AppearancePrint { get; } = new TreeListAppearanceCollection();
        /// <summary>
        /// ShowButtonMode, BorderStyle and CustomizationFormBounds are only stored in this stub; in
        /// DevExpress they decide when editor buttons appear, which border the control draws and
        /// where the column customization form opens.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        // An ImageCollection or an ImageList: its images are drawn before node captions by StateImageIndex.
        public object StateImageList { get; set; }

        // True while cells are drawn: a node changed by a cell style handler needs no new paint.
        internal bool painting;

        public BaseEdit ActiveEditor { get; private set; }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNode(value); }
        }

        public TreeListColumn FocusedColumn
        {
            get { return focusedColumn != null && focusedColumn.TreeList == this ? focusedColumn : VisibleColumns.Count > 0 ? VisibleColumns[0] : null; }
            set { CloseEditor(true); focusedColumn = value; Invalidate(); }
        }

        private List<TreeListColumn> VisibleColumns { get { return Columns.VisibleColumns; } }

        #region Nodes

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, parentNode);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length; i++)
                    node.SetValueCore(i, values[i]);
            (parentNode != null ? parentNode.Nodes : Nodes).AddCore(node, -1);
            LayoutChanged();
            if (focusedNode == null && !loading)
                SetFocusedNode(Nodes.FirstNode);
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node?.Owner != null)
                RemoveNodes(node.Owner, new[] { node });
        }

        internal void RemovingNodes(TreeListNodes owner)
        {
            RemoveNodes(owner, new List<TreeListNode>(owner).ToArray());
        }

        // Takes nodes out; focus moves to the row that takes the focused row's place.
        private void RemoveNodes(TreeListNodes owner, TreeListNode[] nodes)
        {
            CloseEditor(false);
            TreeListNode oldFocus = focusedNode;
            bool focusLost = false;
            EnsureRows();
            int focusRow = rows.IndexOf(oldFocus);
            foreach (TreeListNode node in nodes)
            {
                owner.RemoveCore(node);
                focusLost |= oldFocus == node || (oldFocus != null && oldFocus.HasAsParent(node));
                selection.RemoveWhere(n => n == node || n.HasAsParent(node));
            }
            LayoutChanged();
            if (!focusLost)
                return;
            focusedNode = null;
            EnsureRows();
            TreeListNode next = rows.Count == 0 ? null : rows[Math.Max(0, Math.Min(focusRow, rows.Count - 1))];
            if (next != null)
                SetFocusedNode(next);
            else
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(null));
        }

        public void ClearNodes() { Nodes.Clear(); }

        /// <summary>
        /// The column is found by caption, whereas DevExpress matches its field name. If no column
        /// has that caption, the result is null; otherwise it is the first node, parents before
        /// children, whose value equals the given one.
        /// </summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            TreeListColumn column = Columns.ColumnByCaption(fieldName);
            if (column == null)
                return null;
            return GetNodeList().Find(n => Equals(n.GetValue(column), value));
        }

        // Every node, each parent before its children.
        public List<TreeListNode> GetNodeList()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            AddNodes(list, Nodes, false);
            return list;
        }

        private static void AddNodes(List<TreeListNode> list, TreeListNodes nodes, bool shownOnly)
        {
            foreach (TreeListNode node in nodes)
            {
                list.Add(node);
                if (!shownOnly || node.Expanded)
                    AddNodes(list, node.Nodes, shownOnly);
            }
        }

        public int GetNodeIndex(TreeListNode node) { return node?.Owner == null ? -1 : node.Owner.IndexOf(node); }

        public void SetNodeIndex(TreeListNode node, int index)
        {
            TreeListNodes owner = node?.Owner;
            if (owner == null || !owner.RemoveCore(node))
                return;
            owner.AddCore(node, index);
            LayoutChanged();
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in Nodes)
                node.ExpandAll();
        }

        /// <summary>
        /// Repaints the whole control in this stub rather than only the given node's row as
        /// DevExpress does.
        /// </summary>
        public void RefreshNode(TreeListNode node) { Invalidate(); }

        public void SetFocusedNode(TreeListNode node) { FocusNode(node, true); }

        // With multiple selection the focused node becomes the one selected node, unless the selection is kept.
        private void FocusNode(TreeListNode node, bool resetSelection)
        {
            if (OptionsSelection.MultiSelect)
            {
                if (resetSelection)
                    selection.Clear();
                if (node != null)
                    selection.Add(node);
                Invalidate();
            }
            if (node == focusedNode)
                return;
            CloseEditor(true);
            focusedNode = node;
            MakeNodeVisible(node);
            Invalidate();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
        }

        // Opens the node's parents and scrolls the node into view.
        private void MakeNodeVisible(TreeListNode node)
        {
            if (node == null)
                return;
            for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
                parent.Expanded = true;
            if (lockCount > 0)
                return;
            if (scrollBarsPending)
                UpdateScrollBars();
            EnsureRows();
            int index = rows.IndexOf(node), page = PageRows;
            if (index >= 0 && index < topRow)
                SetTopRow(index);
            else if (index >= topRow + page)
                SetTopRow(index - page + 1);
        }

        internal bool IsNodeSelected(TreeListNode node)
        {
            return OptionsSelection.MultiSelect ? selection.Contains(node) : node == focusedNode;
        }

        internal void SelectNode(TreeListNode node, bool select)
        {
            if (!OptionsSelection.MultiSelect)
            {
                if (select)
                    SetFocusedNode(node);
            }
            else if (select)
                selection.Add(node);
            else
                selection.Remove(node);
            Invalidate();
        }

        #endregion

        #region Values

        /// <summary>
        /// A string ID is compared with captions, not with field names as in DevExpress. Any other
        /// IConvertible ID, such as an int, is taken as the slot number itself.
        /// </summary>
        internal int GetColumnIndex(object columnID)
        {
            if (columnID is TreeListColumn column)
                return column.TreeList == this ? column.AbsoluteIndex : -1;
            if (columnID is string fieldName)
                return Columns.ColumnByCaption(fieldName)?.AbsoluteIndex ?? -1;
            return columnID is IConvertible number ? Convert.ToInt32(number) : -1;
        }

        public void SetRowCellValue(TreeListNode node, TreeListColumn column, object value) { node.SetValue(column, value); }

        internal TreeListColumn GetColumn(object columnID) { return Columns[GetColumnIndex(columnID)]; }

        // A value set on a node that belongs to a column is reported as a changed cell.
        internal void OnValueSet(TreeListNode node, int index, object value)
        {
            Invalidate();
            TreeListColumn column = Columns[index];
            if (column != null)
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value));
        }

        internal void ColumnRemoved(TreeListColumn column)
        {
            if (column == editColumn)
                CloseEditor(false);
            LayoutChanged();
        }

        #endregion

        #region Updates

        public void BeginUpdate() { lockCount++; }

        public void EndUpdate()
        {
            if (lockCount > 0 && --lockCount == 0)
                LayoutChanged();
        }

        public void BeginUnboundLoad()
        {
            loading = true;
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            loading = false;
            EndUpdate();
            if (focusedNode == null && Nodes.Count > 0)
                SetFocusedNode(Nodes.FirstNode);
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }

        void ISupportInitialize.EndInit() { EndUpdate(); }

        internal void LayoutChanged()
        {
            rowsValid = false;
            if (lockCount > 0)
                return;
            Invalidate();
            // Many changes in a row cost one scroll bar update.
            if (IsHandleCreated && !scrollBarsPending)
            {
                scrollBarsPending = true;
                BeginInvoke(new MethodInvoker(UpdateScrollBars));
            }
        }

        private void EnsureRows()
        {
            if (rowsValid)
                return;
            rows.Clear();
            AddNodes(rows, Nodes, true);
            rowsValid = true;
        }

        #endregion

        #region Layout

        private int HeaderRowHeight { get { return Font.Height + 8; } }

        // Bands add a row of band captions over the column captions.
        private int HeaderHeight { get { return HeaderRowHeight * (Bands.Count > 0 ? 2 : 1); } }

        private int RowHeight { get { return Math.Max(Font.Height + 4, StateImageList != null ? ImageSize + 2 : 0); } }

        private Rectangle DataArea
        {
            get
            {
                Rectangle area = ClientRectangle;
                area.Y += HeaderHeight;
                area.Height -= HeaderHeight + (hScroll.Visible ? hScroll.Height : 0);
                area.Width -= vScroll.Visible ? vScroll.Width : 0;
                return area;
            }
        }

        private int PageRows { get { return Math.Max(1, DataArea.Height / RowHeight); } }

        private int[] ColumnWidths()
        {
            int[] widths = new int[VisibleColumns.Count];
            int total = 0;
            for (int i = 0; i < widths.Length; i++)
                total += widths[i] = VisibleColumns[i].Width;
            int available = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            if (OptionsView.AutoWidth && total > 0 && available > 0)
                for (int i = 0, used = 0; i < widths.Length; i++)
                {
                    widths[i] = i == widths.Length - 1 ? available - used : widths[i] * available / total;
                    used += widths[i];
                }
            return widths;
        }

        private int ContentWidth()
        {
            int total = 0;
            foreach (int width in ColumnWidths())
                total += width;
            return total;
        }

        private void UpdateScrollBars()
        {
            scrollBarsPending = false;
            EnsureRows();
            bool vertical = false, horizontal = false;
            for (int pass = 0; pass < 2; pass++)
            {
                vScroll.Visible = vertical;
                hScroll.Visible = horizontal;
                vertical = rows.Count > PageRows;
                horizontal = !OptionsView.AutoWidth && ContentWidth() > ClientSize.Width - (vertical ? vScroll.Width : 0);
            }
            vScroll.Visible = vertical;
            hScroll.Visible = horizontal;
            vScroll.Maximum = Math.Max(0, rows.Count - 1);
            vScroll.LargeChange = PageRows;
            SetTopRow(Math.Min(topRow, Math.Max(0, rows.Count - PageRows)));
            int widthShown = Math.Max(1, ClientSize.Width - (vertical ? vScroll.Width : 0));
            hScroll.Maximum = Math.Max(0, ContentWidth() - 1);
            hScroll.LargeChange = widthShown;
            int left = horizontal ? Math.Min(leftOffset, Math.Max(0, ContentWidth() - widthShown)) : 0;
            if (hScroll.Value != left)
                hScroll.Value = left;
            leftOffset = left;
        }

        private void SetTopRow(int row)
        {
            row = Math.Max(0, row);
            if (vScroll.Visible)
            {
                row = Math.Min(row, vScroll.Maximum);
                if (vScroll.Value != row)
                    vScroll.Value = row;
            }
            else
                row = 0;
            topRow = row;
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            UpdateScrollBars();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutChanged();
        }

        // Left edge and width of each shown column, after horizontal scrolling.
        private Rectangle ColumnBounds(int visibleIndex, int[] widths, int top, int height)
        {
            int x = -leftOffset;
            for (int i = 0; i < visibleIndex; i++)
                x += widths[i];
            return new Rectangle(x, top, widths[visibleIndex], height);
        }

        private Rectangle RowBounds(int row)
        {
            return new Rectangle(0, DataArea.Top + (row - topRow) * RowHeight, DataArea.Width, RowHeight);
        }

        // Where the text of a cell starts: past the indent, the expand button and the state image in the first column.
        private int ContentOffset(TreeListNode node, int visibleIndex)
        {
            if (visibleIndex != 0)
                return 0;
            int offset = (node.Level + 1) * Indent;
            if (ImageCollectionUtils.GetImage(StateImageList, node.StateImageIndex) != null)
                offset += ImageSize + 2;
            return offset;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeListHitInfo hit = new TreeListHitInfo();
            Rectangle data = DataArea;
            int[] widths = ColumnWidths();
            int column = -1;
            for (int i = 0; i < widths.Length; i++)
                if (ColumnBounds(i, widths, 0, 1).Left <= point.X && point.X < ColumnBounds(i, widths, 0, 1).Right)
                    column = i;
            if (!ClientRectangle.Contains(point) || point.X >= data.Right || point.Y >= data.Bottom)
                return hit;
            hit.Column = column >= 0 ? VisibleColumns[column] : null;
            if (point.Y < data.Top)
            {
                hit.HitInfoType = column >= 0 ? HitInfoType.Column : HitInfoType.BehindColumn;
                return hit;
            }
            EnsureRows();
            int row = topRow + (point.Y - data.Top) / RowHeight;
            if (row >= rows.Count)
            {
                hit.HitInfoType = HitInfoType.EmptyRow;
                return hit;
            }
            hit.Node = rows[row];
            hit.HitInfoType = HitInfoType.Cell;
            if (column == 0)
            {
                int x = point.X - ColumnBounds(0, widths, 0, 1).Left, level = hit.Node.Level;
                if (x < (level + 1) * Indent)
                    hit.HitInfoType = x >= level * Indent && hit.Node.HasChildren ? HitInfoType.Button : HitInfoType.Empty;
                else if (x < ContentOffset(hit.Node, 0))
                    hit.HitInfoType = HitInfoType.StateImage;
            }
            else if (column < 0)
                hit.HitInfoType = HitInfoType.EmptyRow;
            return hit;
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            EnsureRows();
            Rectangle data = DataArea;
            int[] widths = ColumnWidths();
            g.Clear(ColorOr(Appearance.Empty.BackColor, BackColor));
            using (Pen horzLine = new Pen(ColorOr(Appearance.HorzLine.BackColor, Color.Gainsboro)))
            using (Pen vertLine = new Pen(ColorOr(Appearance.VertLine.BackColor, Color.Gainsboro)))
            {
                g.SetClip(data);
                painting = true;
                for (int row = topRow; row < rows.Count && RowBounds(row).Top < data.Bottom; row++)
                {
                    Rectangle rowBounds = RowBounds(row);
                    // Only the rows in the region to paint: the cell style handlers run for no other.
                    if (!rowBounds.IntersectsWith(e.ClipRectangle))
                        continue;
                    for (int i = 0; i < widths.Length; i++)
                    {
                        Rectangle cell = ColumnBounds(i, widths, rowBounds.Top, rowBounds.Height);
                        if (cell.Right > 0 && cell.Left < data.Right)
                            DrawCell(g, rows[row], VisibleColumns[i], i, cell);
                        g.DrawLine(vertLine, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
                    }
                    g.DrawLine(horzLine, 0, rowBounds.Bottom - 1, Math.Min(data.Right, ContentWidth() - leftOffset), rowBounds.Bottom - 1);
                }
                painting = false;
                g.ResetClip();
            }
            DrawHeaders(g, widths);
            base.OnPaint(e);
        }

        private static Color ColorOr(Color color, Color fallback) { return color.IsEmpty ? fallback : color; }

        private void DrawHeaders(Graphics g, int[] widths)
        {
            int height = HeaderRowHeight, top = HeaderHeight - height, right = 0;
            if (top > 0)
                DrawBands(g, widths, height);
            for (int i = 0; i <= widths.Length; i++)
            {
                TreeListColumn column = i < widths.Length ? VisibleColumns[i] : null;
                Rectangle bounds = column != null ? ColumnBounds(i, widths, top, height) : new Rectangle(right, top, Math.Max(0, ClientSize.Width - right), height);
                right = bounds.Right;
                if (bounds.Width <= 0 || bounds.Right <= 0)
                    continue;
                AppearanceObject appearance = new AppearanceObject();
                appearance.Font = column != null && column.AppearanceHeader.Options.UseFont ? column.AppearanceHeader.Font : Font;
                appearance.TextOptions.HAlignment = column != null ? column.AppearanceHeader.TextOptions.HAlignment : HorzAlignment.Near;
                appearance.TextOptions.VAlignment = VertAlignment.Center;
                CustomDrawColumnHeaderEventArgs args = new CustomDrawColumnHeaderEventArgs(g, bounds, column, column != null ? HitInfoType.Column : HitInfoType.BehindColumn, appearance);
                CustomDrawColumnHeader?.Invoke(this, args);
                if (args.Handled)
                    continue;
                g.FillRectangle(SystemBrushes.Control, bounds);
                ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.Etched);
                if (column != null)
                    using (Brush brush = new SolidBrush(SystemColors.ControlText))
                    using (StringFormat format = appearance.GetStringFormat())
                    {
                        format.Trimming = StringTrimming.EllipsisCharacter;
                        format.FormatFlags |= StringFormatFlags.NoWrap;
                        g.DrawString(args.Caption, appearance.Font, brush, args.CaptionRect, format);
                    }
            }
        }

        private void DrawBands(Graphics g, int[] widths, int height)
        {
            g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, height);
            Font font = Appearance.BandPanel.Options.UseFont ? Appearance.BandPanel.Font : Font;
            foreach (TreeListBand band in Bands)
            {
                Rectangle bounds = Rectangle.Empty;
                foreach (TreeListColumn column in band.Columns)
                    if (column.TreeList == this && column.Visible)
                        bounds = bounds.IsEmpty ? ColumnBounds(column.VisibleIndex, widths, 0, height) : Rectangle.Union(bounds, ColumnBounds(column.VisibleIndex, widths, 0, height));
                if (bounds.IsEmpty)
                    continue;
                ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.Etched);
                TextRenderer.DrawText(g, band.Caption, font, bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        private void DrawCell(Graphics g, TreeListNode node, TreeListColumn column, int visibleIndex, Rectangle cell)
        {
            bool selected = IsNodeSelected(node);
            AppearanceObject appearance = new AppearanceObject();
            appearance.BackColor = ColorOr(Appearance.Row.BackColor, BackColor);
            appearance.ForeColor = ColorOr(Appearance.Row.ForeColor, ForeColor);
            appearance.Font = Appearance.Row.Options.UseFont ? Appearance.Row.Font : Font;
            if (selected)
            {
                AppearanceObject look = Appearance.SelectedRow;
                appearance.BackColor = ColorOr(look.BackColor, Focused || look.Options.UseBackColor ? SystemColors.Highlight : SystemColors.ControlLight);
                appearance.ForeColor = ColorOr(look.ForeColor, look.BackColor.IsEmpty && Focused ? SystemColors.HighlightText : appearance.ForeColor);
                if (look.Options.UseFont)
                    appearance.Font = look.Font;
            }
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(column, node, appearance));

            int offset = ContentOffset(node, visibleIndex);
            Rectangle content = new Rectangle(cell.Left + offset, cell.Top, Math.Max(0, cell.Width - offset), cell.Height);
            using (Brush back = new SolidBrush(appearance.BackColor))
                g.FillRectangle(back, visibleIndex == 0 ? content : cell);
            if (visibleIndex == 0)
                DrawTreePart(g, node, cell);
            if (node == editNode && column == editColumn)
                return;
            Rectangle text = Rectangle.Inflate(content, -3, 0);
            using (Brush brush = new SolidBrush(appearance.ForeColor))
            using (StringFormat format = appearance.GetStringFormat())
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags |= StringFormatFlags.NoWrap;
                object value = node.GetValue(column);
                if (value is Image image)
                    g.DrawImage(image, FitImage(image.Size, content));
                else
                    g.DrawString(node.GetDisplayText(column), appearance.Font, brush, text, format);
            }
            if (node == focusedNode && column == FocusedColumn && Focused && OptionsBehavior.Editable)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(content, -1, -1));
        }

        private static Rectangle FitImage(Size size, Rectangle area)
        {
            float scale = Math.Min(1f, Math.Min((float)area.Width / Math.Max(1, size.Width), (float)area.Height / Math.Max(1, size.Height)));
            Size shown = new Size((int)(size.Width * scale), (int)(size.Height * scale));
            return new Rectangle(area.Left + (area.Width - shown.Width) / 2, area.Top + (area.Height - shown.Height) / 2, shown.Width, shown.Height);
        }

        // The expand button and the state image in front of the first cell.
        private void DrawTreePart(Graphics g, TreeListNode node, Rectangle cell)
        {
            int x = cell.Left + node.Level * Indent, middle = cell.Top + cell.Height / 2;
            if (node.HasChildren)
            {
                Rectangle box = new Rectangle(x + (Indent - 9) / 2, middle - 4, 8, 8);
                g.FillRectangle(SystemBrushes.Window, box);
                g.DrawRectangle(SystemPens.ControlDark, box);
                g.DrawLine(SystemPens.ControlText, box.Left + 2, middle, box.Right - 2, middle);
                if (!node.Expanded)
                    g.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            }
            Image image = ImageCollectionUtils.GetImage(StateImageList, node.StateImageIndex);
            if (image != null)
                g.DrawImage(image, new Rectangle(x + Indent, middle - ImageSize / 2, ImageSize, ImageSize));
        }

        #endregion

        #region User input

        protected override void OnMouseDown(MouseEventArgs e)
        {
            CloseEditor(true);
            base.OnMouseDown(e);
            Focus();
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (hit.Node == null)
                return;
            if (hit.HitInfoType == HitInfoType.Button && e.Button == MouseButtons.Left)
            {
                hit.Node.Expanded = !hit.Node.Expanded;
                return;
            }
            bool wasFocused = hit.Node == focusedNode, control = (ModifierKeys & Keys.Control) != 0;
            if (OptionsSelection.MultiSelect && control && selection.Remove(hit.Node))
            {
                Invalidate();
                return;
            }
            // Control adds to a multiple selection; a right click keeps one that holds the node, for the menu to act on.
            FocusNode(hit.Node, !(OptionsSelection.MultiSelect && (control || e.Button == MouseButtons.Right && selection.Contains(hit.Node))));
            if (hit.Column != null)
                FocusedColumn = hit.Column;
            if (wasFocused && e.Button == MouseButtons.Left && e.Clicks == 1 && hit.HitInfoType == HitInfoType.Cell)
                ShowEditor();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right)
                return;
            DXPopupMenu menu = new DXPopupMenu();
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu, e.Location));
            menu.ShowPopup(this, e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (hit.HitInfoType == HitInfoType.Cell && hit.Node.HasChildren && !CanEdit(hit.Column))
                hit.Node.Expanded = !hit.Node.Expanded;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            CloseEditor(true);
            SetTopRow(topRow - Math.Sign(e.Delta) * 3);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EnsureRows();
            int row = rows.IndexOf(focusedNode);
            switch (e.KeyCode)
            {
                case Keys.Up: row--; break;
                case Keys.Down: row++; break;
                case Keys.PageUp: row -= PageRows; break;
                case Keys.PageDown: row += PageRows; break;
                case Keys.Home: row = 0; break;
                case Keys.End: row = rows.Count - 1; break;
                case Keys.Left:
                    if (focusedNode != null && focusedNode.Expanded && focusedNode.HasChildren)
                        focusedNode.Expanded = false;
                    else if (focusedNode?.ParentNode != null)
                        row = rows.IndexOf(focusedNode.ParentNode);
                    break;
                case Keys.Right:
                    if (focusedNode != null && focusedNode.HasChildren)
                        focusedNode.Expanded = true;
                    break;
                case Keys.F2:
                case Keys.Enter:
                    ShowEditor();
                    return;
                default:
                    return;
            }
            if (rows.Count > 0)
                SetFocusedNode(rows[Math.Max(0, Math.Min(row, rows.Count - 1))]);
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }

        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        #endregion

        #region Editing

        private bool CanEdit(TreeListColumn column)
        {
            return column != null && OptionsBehavior.Editable && column.OptionsColumn.AllowEdit;
        }

        // Opens the editor of the focused column over the focused cell.
        private void ShowEditor()
        {
            TreeListColumn column = FocusedColumn;
            if (ActiveEditor != null || focusedNode == null || !CanEdit(column))
                return;
            EnsureRows();
            int row = rows.IndexOf(focusedNode), visibleIndex = VisibleColumns.IndexOf(column);
            if (row < 0 || visibleIndex < 0)
                return;
            MakeNodeVisible(focusedNode);
            BaseEdit editor = (column.ColumnEdit ?? defaultEdit).CreateEditor() as BaseEdit;
            if (editor == null)
                return;
            Rectangle cell = ColumnBounds(visibleIndex, ColumnWidths(), RowBounds(row).Top, RowHeight);
            int offset = ContentOffset(focusedNode, visibleIndex);
            editor.Bounds = new Rectangle(cell.Left + offset, cell.Top, Math.Max(20, cell.Width - offset), Math.Max(cell.Height, editor.Height));
            editor.EditValue = focusedNode.GetValue(column);
            editor.KeyDown += Editor_KeyDown;
            editor.Leave += delegate { if (editor == ActiveEditor) CloseEditor(true); };
            editNode = focusedNode;
            editColumn = column;
            ActiveEditor = editor;
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CloseEditor(e.KeyCode == Keys.Enter);
                Focus();
                e.Handled = true;
            }
        }

        // Closes the open editor; with post, its value goes to the cell (CellValueChanged when it differs).
        private void CloseEditor(bool post)
        {
            BaseEdit editor = ActiveEditor;
            if (editor == null)
                return;
            ActiveEditor = null;
            TreeListNode node = editNode;
            TreeListColumn column = editColumn;
            editNode = null;
            editColumn = null;
            editor.Visible = false;
            MethodInvoker remove = delegate { Controls.Remove(editor); editor.Dispose(); };
            if (IsHandleCreated)
                BeginInvoke(remove);
            else
                remove();
            if (post && node.TreeList == this && column.TreeList == this)
                node.SetValue(column, editor.EditValue);
            Invalidate();
        }

        #endregion
    }
}
