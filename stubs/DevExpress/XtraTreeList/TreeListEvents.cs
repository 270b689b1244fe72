// Stand-in for DevExpress (DevExpress.XtraTreeList): not served here and not runnable on Mono.
// Event data, hit info and enums of the TreeList.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { Empty, EmptyRow, Cell, Button, StateImage, Column, BehindColumn }

    public enum DragNodesMode { None, Multiple }

    public enum RowImagesShowMode { Default, InIndent, InCell }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; } = HitInfoType.Empty;
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }

        public TreeListNode Node { get; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        // The program also builds these itself, with a fourth argument (true) that nothing reads.
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value, bool userEdit = false) : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance) : base(node)
        {
            Column = column;
            Appearance = appearance;
        }

        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CustomDrawColumnHeaderEventArgs : EventArgs
    {
        public CustomDrawColumnHeaderEventArgs(Graphics graphics, Rectangle bounds, TreeListColumn column, HitInfoType columnType, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Column = column;
            ColumnType = columnType;
            Appearance = appearance;
            // This stub sets the caption area to the bounds with 4 pixels taken off the left and
            // the right, so a header at X 0 that is 100 wide gives a caption at X 4 that is 92
            // wide; DevExpress instead takes the caption area from the header's measured layout.
            CaptionRect = Rectangle.Inflate(bounds, -4, 0);
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public Rectangle CaptionRect { get; }
        public TreeListColumn Column { get; }
        public HitInfoType ColumnType { get; }
        public AppearanceObject Appearance { get; }
        public string Caption { get { return Column?.Caption ?? string.Empty; } }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawColumnHeaderEventHandler(object sender, CustomDrawColumnHeaderEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, Point point)
        {
            Menu = menu;
            Point = point;
        }

        public DXPopupMenu Menu { get; }
        public Point Point { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
