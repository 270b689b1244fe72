// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// GroupControl is a Panel that draws its caption in a band at the top (none without a border); PanelControl a
// Panel; both take their colours from Appearance.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this, e); Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        protected bool HasBorder { get { return borderStyle != BorderStyles.NoBorder; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (HasBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, !Appearance.BorderColor.IsEmpty ? Appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class GroupControl : PanelControl
    {
        /// <summary>
        /// Fixed caption band height; it does not follow the caption font as the DevExpress group
        /// caption does.
        /// </summary>
        private const int CaptionHeight = 22;
        private bool showCaption = true;

        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => Invalidate();
            CaptionImageOptions.Changed += (s, e) => Invalidate();
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ControlImageOptions CaptionImageOptions { get; } = new ControlImageOptions();
        public GroupStyle GroupStyle { get; set; }

        /// <summary>
        /// Never raised in this stub, which has no custom caption buttons; the DevExpress
        /// GroupControl raises it when such a button is clicked.
        /// </summary>
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; PerformLayout(); Invalidate(); }
        }

        // A borderless group shows no caption.
        private bool CaptionShown { get { return showCaption && HasBorder; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                if (CaptionShown)
                {
                    rect.Y += CaptionHeight;
                    rect.Height -= CaptionHeight;
                }
                return rect;
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (CaptionShown)
            {
                Rectangle band = new Rectangle(0, 0, Width, CaptionHeight);
                Color back = !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : ControlPaint.Dark(BackColor.A == 0 ? SystemColors.Control : BackColor, 0.05f);
                using (SolidBrush brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, band);
                int x = 4;
                Image image = CaptionImageOptions.GetImage();
                if (image != null)
                {
                    e.Graphics.DrawImage(image, x, (CaptionHeight - Math.Min(image.Height, CaptionHeight)) / 2, Math.Min(image.Width, CaptionHeight), Math.Min(image.Height, CaptionHeight));
                    x += CaptionHeight + 2;
                }
                Color fore = !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
                TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, new Rectangle(x, 0, Width - x, CaptionHeight), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            base.OnPaint(e);
        }
    }
}
