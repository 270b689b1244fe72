// Stand-in for DevExpress (DevExpress.XtraBars): not served here and not runnable on Mono.
// A bar item is a component; each place that shows it (a ribbon group, a menu, the status bar) gets its own
// Windows Forms ToolStripItem, a link, which the item keeps in step with its caption, image and state.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarButtonStyle { Default, DropDown }

    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public enum CheckBoxVisibility { None, BeforeText }

    public enum PopupMenuAlignment { Default, Left }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    // One place of an item in a menu, group or bar; BeginGroup puts a separator before it.
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : List<LinkPersistInfo>
    {
        public void Add(BarItem item, bool beginGroup = false) { Add(new LinkPersistInfo(item, beginGroup)); }
    }

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption, hint;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public object Manager { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool AllowDrawArrowInMenu { get; set; }
        public bool AllowRightClickInMenu { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public string Caption { get { return caption; } set { caption = value; Sync(); } }
        public string Hint { get { return hint; } set { hint = value; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Sync(); } }

        public event ItemClickEventHandler ItemClick;

        protected virtual void OnItemClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        // A user's click on a link; a disabled item ignores it.
        internal void PerformClick()
        {
            if (enabled)
                OnItemClick();
        }

        // A new link: a menu entry when inMenu, otherwise a button for a bar; in a ribbon group a large
        // item shows its large image, scaled to the group's 32 pixels, above the caption.
        internal ToolStripItem CreateLink(bool inMenu, bool inGroup)
        {
            ToolStripItem link = NewLink(inMenu);
            link.Tag = this;
            if (inGroup)
            {
                bool large = RibbonStyle == RibbonItemStyles.Default ? ImageOptions.LargeImage != null : (RibbonStyle & RibbonItemStyles.Large) != 0;
                link.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                link.ImageScaling = large ? ToolStripItemImageScaling.SizeToFit : ToolStripItemImageScaling.None;
            }
            links.Add(link);
            UpdateLink(link);
            return link;
        }

        protected virtual ToolStripItem NewLink(bool inMenu)
        {
            ToolStripItem link = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            link.Click += (s, e) => PerformClick();
            return link;
        }

        protected virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.ToolTipText = hint;
            link.Enabled = enabled;
            link.Available = visibility != BarItemVisibility.Never;
            link.Image = link.TextImageRelation == TextImageRelation.ImageAboveText ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            if (ItemAppearance.Normal.Options.UseBackColor)
                link.BackColor = ItemAppearance.Normal.BackColor;
        }

        protected void Sync()
        {
            foreach (ToolStripItem link in links)
                UpdateLink(link);
        }

        // Takes links off a strip or menu and lets their items forget them.
        internal static void Release(ToolStripItemCollection items)
        {
            ToolStripItem[] old = new ToolStripItem[items.Count];
            items.CopyTo(old, 0);
            items.Clear();
            foreach (ToolStripItem link in old)
            {
                (link.Tag as BarItem)?.links.Remove(link);
                if (link is ToolStripDropDownItem drop && drop.HasDropDownItems)
                    Release(drop.DropDownItems);
                link.Dispose();
            }
        }

        internal static void Fill(ToolStripItemCollection items, IEnumerable<LinkPersistInfo> infos, bool inMenu, bool inGroup)
        {
            Release(items);
            if (infos == null)
                return;
            foreach (LinkPersistInfo info in infos)
            {
                if (info.BeginGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                items.Add(info.Item.CreateLink(inMenu, inGroup));
            }
        }

        // The drop-down is filled again each time it opens, so items added later (AddItem, a new
        // DropDownControl) show.
        internal static void AttachDropDown(ToolStripDropDownItem drop, Func<IEnumerable<LinkPersistInfo>> infos)
        {
            Fill(drop.DropDownItems, infos(), true, false);
            drop.DropDownOpening += (s, e) => Fill(drop.DropDownItems, infos(), true, false);
        }
    }
}
