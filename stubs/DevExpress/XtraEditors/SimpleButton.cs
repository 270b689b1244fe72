// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// SimpleButton and DropDownButton are Buttons, CheckButton a CheckBox drawn as a button; their appearances give
// the colours for the normal, hovered and disabled states.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { Default, None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class ControlImageOptions
    {
        private Image image;
        private int imageIndex = -1;
        private object imageList;
        private ImageAlignToText imageToTextAlignment;
        private ContentAlignment alignment = ContentAlignment.MiddleCenter;

        public event EventHandler Changed;

        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; OnChanged(); } }
        public object ImageList { get { return imageList; } set { imageList = value; OnChanged(); } }
        public ImageAlignToText ImageToTextAlignment { get { return imageToTextAlignment; } set { imageToTextAlignment = value; OnChanged(); } }
        public ContentAlignment Alignment { get { return alignment; } set { alignment = value; OnChanged(); } }

        // The image to show: the own image, else the one at ImageIndex in ImageList.
        public Image GetImage() { return image ?? ImageCollectionUtils.GetImage(imageList, imageIndex); }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        // Places image and text on a button as ImageToTextAlignment says.
        internal void ApplyTo(ButtonBase button)
        {
            button.Image = GetImage();
            switch (imageToTextAlignment)
            {
                case ImageAlignToText.TopCenter:
                case ImageAlignToText.TopLeft:
                case ImageAlignToText.TopRight:
                    button.TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageAlignToText.BottomCenter:
                case ImageAlignToText.BottomLeft:
                case ImageAlignToText.BottomRight:
                    button.TextImageRelation = TextImageRelation.TextAboveImage; break;
                case ImageAlignToText.RightTop:
                case ImageAlignToText.RightCenter:
                case ImageAlignToText.RightBottom:
                    button.TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageAlignToText.None:
                    button.TextImageRelation = TextImageRelation.Overlay; break;
                default:
                    button.TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }
    }

    public class SimpleButton : Button
    {
        private static readonly ToolTip toolTips = new ToolTip();
        private bool hovered;
        private string toolTip;
        private BorderStyles buttonStyle;

        public SimpleButton()
        {
            EventHandler changed = (s, e) => ApplyAppearance();
            Appearance.Changed += changed;
            AppearanceHovered.Changed += changed;
            AppearanceDisabled.Changed += changed;
            ImageOptions.Changed += changed;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public ControlImageOptions ImageOptions { get; } = new ControlImageOptions();
        public DefaultBoolean ShowFocusRectangle { get; set; }

        public BorderStyles ButtonStyle
        {
            get { return buttonStyle; }
            set { buttonStyle = value; ApplyAppearance(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; toolTips.SetToolTip(this, value); }
        }

        protected override bool ShowFocusCues { get { return ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues; } }

        protected virtual void ApplyAppearance()
        {
            FlatStyle = ButtonStyle == BorderStyles.Default || ButtonStyle == BorderStyles.Style3D ? FlatStyle.Standard : FlatStyle.Flat;
            // The disabled appearance is picked only when it sets a back colour, and then replaces
            // the normal one as a whole. In DevExpress each disabled setting counts on its own, so
            // a disabled fore colour set alone still shows there, but not in this stub.
            AppearanceObject state = !Enabled && !AppearanceDisabled.BackColor.IsEmpty ? AppearanceDisabled : Appearance;
            state.ApplyTo(this);
            // Of the hovered appearance, this stub takes only the back colour and, below, the
            // border colour. DevExpress also applies the other hovered settings, such as fore
            // colour and font.
            if (hovered && Enabled && !AppearanceHovered.BackColor.IsEmpty)
                BackColor = AppearanceHovered.BackColor;
            FlatAppearance.BorderSize = ButtonStyle == BorderStyles.NoBorder ? 0 : 1;
            Color border = hovered && !AppearanceHovered.BorderColor.IsEmpty ? AppearanceHovered.BorderColor : Appearance.BorderColor;
            // A transparent border (which FlatAppearance refuses) is drawn as none.
            if (border.A == 0 && !border.IsEmpty)
                FlatAppearance.BorderSize = 0;
            else if (!border.IsEmpty)
                FlatAppearance.BorderColor = border;
            ImageOptions.ApplyTo(this);
        }

        protected override void OnMouseEnter(EventArgs e) { hovered = true; ApplyAppearance(); base.OnMouseEnter(e); }

        protected override void OnMouseLeave(EventArgs e) { hovered = false; ApplyAppearance(); base.OnMouseLeave(e); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }
    }

    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;

        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        /// <summary>
        /// Nothing in this stub reads this appearance, so hovering the arrow part looks the same as
        /// not hovering it. DevExpress draws the arrow part with these settings while the pointer
        /// is over it.
        /// </summary>
        public AppearanceObject AppearanceDropDownHovered { get; } = new AppearanceObject();

        // A DXPopupMenu, ContextMenuStrip or other popup shown from the arrow part of the button.
        public object DropDownControl { get; set; }

        public void ShowDropDown()
        {
            Point point = new Point(0, Height);
            if (DropDownControl is DXPopupMenu menu)
                menu.ShowPopup(this, point);
            else if (DropDownControl is ContextMenuStrip strip)
                strip.Show(this, point);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle arrow = new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height);
            Color back = AppearanceDropDown.BackColor;
            if (!back.IsEmpty)
                using (SolidBrush brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, arrow);
            TextRenderer.DrawText(e.Graphics, "\u25BE", Font, arrow, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnClick(EventArgs e)
        {
            Point point = PointToClient(Cursor.Position);
            if (DropDownControl != null && point.X >= Width - ArrowWidth)
                ShowDropDown();
            else
                base.OnClick(e);
        }
    }

    public class CheckButton : CheckBox
    {
        private static readonly ToolTip toolTips = new ToolTip();
        private string toolTip;

        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            ImageOptions.Changed += (s, e) => ImageOptions.ApplyTo(this);
        }

        public ControlImageOptions ImageOptions { get; } = new ControlImageOptions();

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; toolTips.SetToolTip(this, value); }
        }
    }
}
