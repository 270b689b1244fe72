// Stand-in for DevExpress (DevExpress.XtraTabbedMdi): not served here and not runnable on Mono.
// The MDI children of MdiParent fill its client area, under a strip with a tab per child; a tab brings its
// child to the front.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Puts a WinForms ToolStrip, with one button per visible MDI child, at the top of the parent's
    /// client area and keeps the active child maximized, whereas DevExpress paints its own page
    /// headers. None of the appearance objects here is ever read, and BeginInit and EndInit do
    /// nothing in this stub.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly ToolStrip tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Visible = false };
        private Form mdiParent;

        public XtraTabbedMdiManager() { }

        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                    mdiParent.Controls.Remove(tabs);
                }
                mdiParent = value;
                if (value != null)
                    value.MdiChildActivate += OnMdiChildActivate;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form active = mdiParent.ActiveMdiChild;
            if (active != null)
            {
                if (active.WindowState != FormWindowState.Maximized)
                    active.WindowState = FormWindowState.Maximized;
                active.FormClosed -= OnChildClosed;
                active.FormClosed += OnChildClosed;
            }
            ShowTabs();
        }

        // A closed child leaves MdiChildren only after its FormClosed handlers have run.
        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            if (mdiParent != null && mdiParent.IsHandleCreated)
                mdiParent.BeginInvoke((MethodInvoker)ShowTabs);
        }

        private void ShowTabs()
        {
            Form active = mdiParent.ActiveMdiChild;
            while (tabs.Items.Count > 0)
                tabs.Items[0].Dispose();
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.IsDisposed || !child.Visible)
                    continue;
                Form target = child;
                ToolStripButton tab = new ToolStripButton(child.Text) { Checked = child == active };
                tab.Click += (s, a) => target.Activate();
                tabs.Items.Add(tab);
            }
            tabs.Visible = tabs.Items.Count > 0;
            // Docked after the ribbon and status bar, before the client area: placed just above the first of
            // them in z-order.
            Control.ControlCollection controls = mdiParent.Controls;
            controls.Remove(tabs);
            foreach (Control control in controls)
            {
                if (control.Dock == DockStyle.Top || control.Dock == DockStyle.Bottom)
                {
                    int index = controls.GetChildIndex(control);
                    controls.Add(tabs);
                    controls.SetChildIndex(tabs, index);
                    return;
                }
            }
            controls.Add(tabs);
        }
    }
}
