// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): not served here and not runnable on Mono.
// The ribbon is a control docked at the top: a header strip with the application button, a tab per visible
// page and the page-header items; below it the selected page's groups, each a strip of its items over its caption.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Nothing in this stub draws a quick access toolbar, so ShowCustomizeItem is only stored,
    /// unlike DevExpress, where the ribbon shows this toolbar with its own item links.
    /// </summary>
    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip();
        private readonly FlowLayoutPanel body = new FlowLayoutPanel();
        private RibbonPage selectedPage;
        /// <summary>
        /// RibbonStyle, Images, LargeImages, MaxItemId and the Show flags other than
        /// ShowApplicationButton are only stored in this stub and nothing reads them here, whereas
        /// in DevExpress they change the look of the ribbon and which of its buttons appear.
        /// </summary>
        private bool buildPending;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            BackColor = SystemColors.Control;
            header.GripStyle = ToolStripGripStyle.Hidden;
            body.Dock = DockStyle.Fill;
            body.WrapContents = false;
            body.AutoScroll = true;
            Controls.Add(body);
            Controls.Add(header);
        }

        public PopupMenu ApplicationButtonDropDownControl { get; set; }
        public BarItemImageOptions ApplicationButtonImageOptions { get; } = new BarItemImageOptions();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPageCollection Pages { get; }
        public PopupMenuAlignment PopupMenuAlignment { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value)
                    return;
                selectedPage = value;
                BuildView();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SelectPage(RibbonPage page) { SelectedPage = page; }

        public void BeginInit() { }

        public void EndInit() { }

        // A hidden selected page gives way to the first visible one.
        internal void OnPagesChanged()
        {
            RibbonPage page = selectedPage != null && selectedPage.Visible ? selectedPage : Pages.Find(p => p.Visible);
            if (page != selectedPage)
                SelectedPage = page;
            else
                BuildView();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BuildView();
        }

        // The view is built once the current event is over: a click may hide the very button it came from.
        private void BuildView()
        {
            if (!IsHandleCreated || buildPending)
                return;
            buildPending = true;
            BeginInvoke((MethodInvoker)Build);
        }

        private void Build()
        {
            buildPending = false;
            if (IsDisposed)
                return;
            SuspendLayout();
            BarItem.Release(header.Items);
            if (ApplicationButtonDropDownControl != null && ShowApplicationButton != DefaultBoolean.False)
            {
                Image image = ApplicationButtonImageOptions.Image;
                ToolStripDropDownButton app = new ToolStripDropDownButton(image == null ? "File" : null, image);
                BarItem.AttachDropDown(app, () => ApplicationButtonDropDownControl.ItemLinks);
                header.Items.Add(app);
            }
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible)
                    continue;
                RibbonPage target = page;
                ToolStripButton tab = new ToolStripButton(page.Text) { Checked = page == selectedPage };
                tab.Click += (s, e) => SelectedPage = target;
                header.Items.Add(tab);
            }
            // Right-aligned items are laid out from the right edge, so they go in last to first.
            for (int i = PageHeaderItemLinks.Count - 1; i >= 0; i--)
            {
                ToolStripItem link = PageHeaderItemLinks[i].Item.CreateLink(false, false);
                link.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(link);
            }
            while (body.Controls.Count > 0)
            {
                Control view = body.Controls[0];
                BarItem.Release(((ToolStrip)view.Controls[0]).Items);
                view.Dispose();
            }
            if (selectedPage != null)
                foreach (RibbonPageGroup group in selectedPage.Groups)
                    if (group.Visible)
                        body.Controls.Add(CreateGroupView(group));
            ResumeLayout();
        }

        private static Control CreateGroupView(RibbonPageGroup group)
        {
            // Mono lays an image above its text only on a strip given the height for it.
            ToolStrip strip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden,
                CanOverflow = false,
                Dock = DockStyle.None,
                ImageScalingSize = new Size(32, 32),
                MinimumSize = new Size(0, 60)
            };
            BarItem.Fill(strip.Items, group.ItemLinks, false, true);
            FlowLayoutPanel view = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                BorderStyle = BorderStyle.FixedSingle
            };
            view.Controls.Add(strip);
            view.Controls.Add(new Label { Text = group.Text, AutoSize = true, ForeColor = SystemColors.GrayText });
            return view;
        }
    }
}
