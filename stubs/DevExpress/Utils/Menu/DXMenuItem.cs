// Stand-in for DevExpress (DevExpress.Utils.Menu): not served here and not runnable on Mono.
// Menu items are plain objects; a DXPopupMenu turns them into a ContextMenuStrip when it is shown.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() : this(string.Empty) { }

        public DXMenuItem(string caption) : this(caption, null) { }

        public DXMenuItem(string caption, EventHandler click) : this(caption, click, null) { }

        public DXMenuItem(string caption, EventHandler click, Image image)
        {
            Caption = caption;
            Image = image;
            if (click != null)
                Click += click;
        }

        public event EventHandler Click;

        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }

        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal virtual ToolStripMenuItem CreateToolStripItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Caption, Image) { Tag = Tag };
            item.Click += delegate { PerformClick(); };
            return item;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }

        public DXSubMenuItem(string caption) : base(caption) { }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripMenuItem CreateToolStripItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Caption, Image) { Tag = Tag };
            AddItems(item.DropDownItems, Items);
            return item;
        }

        internal static void AddItems(ToolStripItemCollection target, DXMenuItemCollection items)
        {
            foreach (DXMenuItem menuItem in items)
            {
                if (menuItem.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(menuItem.CreateToolStripItem());
            }
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }

        public DXPopupMenu(IContainer container) { }

        // Shows the items as a context menu at a point of the control.
        public void ShowPopup(Control control, Point location)
        {
            if (Items.Count == 0)
                return;
            ContextMenuStrip strip = new ContextMenuStrip();
            AddItems(strip.Items, Items);
            strip.Closed += delegate { control.BeginInvoke(new MethodInvoker(strip.Dispose)); };
            strip.Show(control, location);
        }
    }
}
