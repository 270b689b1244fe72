// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): not served here and not runnable on Mono.
// Pages and their groups; a change that shows on screen makes the ribbon lay itself out again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonControlStyle { Default, Office2007 }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }

        internal RibbonControl Ribbon { get; set; }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }

        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }

        internal void OnChanged() { Ribbon?.OnPagesChanged(); }
    }

    /// <summary>
    /// Only AddRange attaches pages and refreshes the ribbon here. Add, Insert and Remove are
    /// List's own and do neither, unlike DevExpress, where any change to Pages reaches the ribbon.
    /// </summary>
    public class RibbonPageCollection : List<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                page.Ribbon = ribbon;
            base.AddRange(pages);
            ribbon.OnPagesChanged();
        }
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;

        internal RibbonPage Page { get; set; }

        public string Name { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public string Text { get { return text; } set { text = value; Page?.OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; Page?.OnChanged(); } }
    }

    /// <summary>
    /// As with pages, only AddRange attaches groups and refreshes the view.
    /// </summary>
    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                group.Page = page;
            base.AddRange(groups);
            page.OnChanged();
        }
    }
}
