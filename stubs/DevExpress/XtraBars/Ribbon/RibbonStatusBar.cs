// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): not served here and not runnable on Mono.
// The ribbon's status bar and application menu.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BarItem.Fill(Items, ItemLinks, false, false);
        }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container) { }
    }
}
