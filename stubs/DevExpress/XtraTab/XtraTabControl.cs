// Stand-in for DevExpress (DevExpress.XtraTab): not served here and not runnable on Mono.
// XtraTabControl is a TabControl over its own page list: pages with PageVisible false are kept but not shown,
// pages with PageEnabled false show but can't be selected.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage, ISupportInitialize
    {
        private bool pageVisible = true;
        private bool pageEnabled = true;

        public XtraTabPage() { UserLookAndFeel.ApplySkinColors(this); }

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; Owner?.ShowPages(); }
        }

        public bool PageEnabled
        {
            get { return pageEnabled; }
            set { pageEnabled = value; Enabled = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
                Items.Add(page);
            foreach (XtraTabPage page in pages)
                page.Owner = owner;
            owner.ShowPages();
        }

        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); item.Owner = owner; owner.ShowPages(); }

        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.ShowPages(); }

        protected override void ClearItems() { base.ClearItems(); owner.ShowPages(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this, e);
        }

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// BorderStyle and BorderStylePage are only stored in this stub and change nothing that is
        /// drawn, unlike DevExpress, which draws the control and page borders they name.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        // Shows the visible pages, in their order, as the tab control's own pages.
        internal void ShowPages()
        {
            XtraTabPage selected = SelectedTabPage;
            SuspendLayout();
            for (int i = base.TabPages.Count - 1; i >= 0; i--)
            {
                XtraTabPage page = base.TabPages[i] as XtraTabPage;
                if (page == null || !page.PageVisible || !TabPages.Contains(page))
                    base.TabPages.RemoveAt(i);
            }
            int shown = 0;
            foreach (XtraTabPage page in TabPages)
            {
                if (!page.PageVisible)
                    continue;
                if (shown >= base.TabPages.Count || base.TabPages[shown] != page)
                {
                    base.TabPages.Remove(page);
                    base.TabPages.Insert(shown, page);
                }
                shown++;
            }
            ResumeLayout();
            if (selected != null && selected.PageVisible && SelectedTab != selected)
                SelectedTab = selected;
            // Mono leaves hidden the page that takes the place of a removed selected page: it is selected anew.
            else if (SelectedTab != selected && SelectedTab != null && IsHandleCreated)
            {
                TabPage page = SelectedTab;
                SelectedIndex = -1;
                SelectedTab = page;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage page && !page.PageEnabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
