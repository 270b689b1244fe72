// Stand-in for DevExpress (DevExpress.XtraBars): not served here and not runnable on Mono.
// The item kinds: each chooses the ToolStripItem its links are made of.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        // A drop-down button opens DropDownControl; with ActAsDropDown off only its arrow does, and the
        // button itself raises ItemClick.
        protected override ToolStripItem NewLink(bool inMenu)
        {
            if (ButtonStyle != BarButtonStyle.DropDown && !ActAsDropDown)
                return base.NewLink(inMenu);
            ToolStripDropDownItem drop = inMenu ? new ToolStripMenuItem() : ActAsDropDown ? new ToolStripDropDownButton() : (ToolStripDropDownItem)new ToolStripSplitButton();
            if (drop is ToolStripSplitButton split)
                split.ButtonClick += (s, e) => PerformClick();
            AttachDropDown(drop, () => DropDownControl?.ItemLinks);
            return drop;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                Sync();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override void OnItemClick()
        {
            Checked = !Checked;
            base.OnItemClick();
        }

        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripButton button)
                button.Checked = isChecked;
            else if (link is ToolStripMenuItem menuItem)
                menuItem.Checked = isChecked;
            if (CheckBoxVisibility == CheckBoxVisibility.BeforeText && link.Image == null && !(link is ToolStripMenuItem))
            {
                Bitmap box = new Bitmap(14, 14);
                using (Graphics g = Graphics.FromImage(box))
                    ControlPaint.DrawCheckBox(g, 0, 0, 14, 14, isChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                link.Image = box;
            }
        }
    }

    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection LinksPersistInfo { get; } = new BarItemLinkCollection();

        public void AddItem(BarItem item) { LinksPersistInfo.Add(item); }

        protected override ToolStripItem NewLink(bool inMenu)
        {
            ToolStripDropDownItem drop = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            AttachDropDown(drop, () => LinksPersistInfo);
            return drop;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarItemPaintStyle PaintStyle { get; set; }

        protected override ToolStripItem NewLink(bool inMenu)
        {
            ToolStripItem link = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripLabel();
            link.Click += (s, e) => PerformClick();
            return link;
        }
    }

    public class BarHeaderItem : BarItem
    {
        protected override ToolStripItem NewLink(bool inMenu)
        {
            return new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        }
    }

    /// <summary>
    /// Shows no list of dock panels here, unlike DevExpress; its links are plain buttons or menu
    /// entries.
    /// </summary>
    public class BarDockingMenuItem : BarItem
    {
    }

    /// <summary>
    /// Shows no workspace commands here, unlike DevExpress; its links are plain buttons or menu
    /// entries.
    /// </summary>
    public class BarWorkspaceMenuItem : BarItem
    {
        public WorkspaceManager WorkspaceManager { get; set; }
    }

    /// <summary>
    /// Offers no skins to pick here, unlike DevExpress; its links are plain buttons or menu
    /// entries.
    /// </summary>
    public class SkinDropDownButtonItem : BarItem
    {
    }
}
