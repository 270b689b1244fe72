// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// ListBoxControl and ImageListBoxControl are owner-drawn ListBoxes: DrawItem hands each item's appearance and value
// (the ValueMember's, else the item) to the program's handler, then the item is drawn with it (with its image, for
// ImageListBoxControl).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned }

    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnHotTrackEx, SelectItemOnClick }

    /// <summary>
    /// These arguments have no Handled flag. A handler can only change the appearance, and the item
    /// is always drawn afterwards. DevExpress's arguments let a handler set Handled and draw the
    /// item itself.
    /// </summary>
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        {
            Graphics = graphics;
            Appearance = appearance;
            Bounds = bounds;
            Item = item;
            Index = index;
            State = state;
        }

        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private Padding itemPadding = new Padding(2);

        public ListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this, e); ItemHeight = GetItemHeight(); Invalidate(); };
            AppearanceSelected.Changed += (s, e) => Invalidate();
            ItemHeight = GetItemHeight();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public HighlightStyle HighlightedItemStyle { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public ToolTipController ToolTipController { get; set; }

        public Padding ItemPadding
        {
            get { return itemPadding; }
            set { itemPadding = value; ItemHeight = GetItemHeight(); }
        }

        public new event ListBoxDrawItemEventHandler DrawItem;

        public object GetItem(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }

        public void UnSelectAll() { ClearSelected(); }

        protected virtual int GetItemHeight()
        {
            return Math.Min(255, Math.Max(Font.Height, ImageHeight) + itemPadding.Vertical);
        }

        protected virtual int ImageHeight { get { return 0; } }

        protected virtual Image GetItemImage(int index) { return null; }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); ItemHeight = GetItemHeight(); }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            AppearanceObject appearance = new AppearanceObject();
            appearance.BackColor = selected ? (AppearanceSelected.BackColor.IsEmpty ? SystemColors.Highlight : AppearanceSelected.BackColor) : BackColor;
            appearance.ForeColor = selected ? (AppearanceSelected.ForeColor.IsEmpty ? SystemColors.HighlightText : AppearanceSelected.ForeColor) : ForeColor;
            appearance.Font = Font;
            object item = Items[e.Index];
            ListBoxDrawItemEventArgs args = new ListBoxDrawItemEventArgs(e.Graphics, appearance, e.Bounds, string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember), e.Index, e.State);
            DrawItem?.Invoke(this, args);
            using (SolidBrush brush = new SolidBrush(appearance.BackColor))
                e.Graphics.FillRectangle(brush, e.Bounds);
            Rectangle text = new Rectangle(e.Bounds.X + itemPadding.Left, e.Bounds.Y + itemPadding.Top, e.Bounds.Width - itemPadding.Horizontal, e.Bounds.Height - itemPadding.Vertical);
            Image image = GetItemImage(e.Index);
            if (image != null)
            {
                e.Graphics.DrawImage(image, text.X, text.Y + (text.Height - ImageHeight) / 2, image.Width * ImageHeight / Math.Max(1, image.Height), ImageHeight);
                text.X += ImageHeight + 4;
                text.Width -= ImageHeight + 4;
            }
            TextRenderer.DrawText(e.Graphics, GetItemText(item), appearance.Font, text, appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (HotTrackItems && HotTrackSelectMode != HotTrackSelectMode.SelectItemOnClick && SelectionMode == SelectionMode.One)
            {
                int index = IndexFromPoint(e.Location);
                if (index >= 0 && index != SelectedIndex)
                    SelectedIndex = index;
            }
            ToolTipController?.ShowFor(this, e.Location);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ImageListBoxControl : ListBoxControl
    {
        private object imageList;

        // The name of the item property that holds the item's image index.
        public string ImageIndexMember { get; set; } = string.Empty;

        public object ImageList
        {
            get { return imageList; }
            set { imageList = value; ItemHeight = GetItemHeight(); Invalidate(); }
        }

        protected override int ImageHeight
        {
            get
            {
                if (imageList is ImageCollection collection)
                    return collection.ImageSize.Height;
                return (imageList as ImageList)?.ImageSize.Height ?? 0;
            }
        }

        protected override Image GetItemImage(int index)
        {
            object item = Items[index];
            if (imageList == null || item == null || string.IsNullOrEmpty(ImageIndexMember))
                return null;
            object value = TypeDescriptor.GetProperties(item)[ImageIndexMember]?.GetValue(item);
            int imageIndex;
            return int.TryParse(value?.ToString(), out imageIndex) ? ImageCollectionUtils.GetImage(imageList, imageIndex) : null;
        }
    }
}
