// Stand-in for DevExpress (DevExpress.XtraBars): not served here and not runnable on Mono.
// A popup menu holds item links; drop-down buttons open them, ShowPopup shows them as a context menu.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu() { }

        public PopupMenu(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        // Shows the items at a screen point, e.g. Control.MousePosition.
        public void ShowPopup(Point point)
        {
            if (menu == null)
                menu = new ContextMenuStrip();
            BarItem.Fill(menu.Items, ItemLinks, true, false);
            menu.Show(point);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
