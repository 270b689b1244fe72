// Stand-in for DevExpress (DevExpress.XtraReports.UI): not served here and not runnable on Mono.
// Report controls: a label prints fixed text or the value of the field it is bound to, a picture prints its image,
// a page info prints the page number. Positions and sizes are in hundredths of an inch, as on a printed page.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRControl
    {
        public string Name { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public bool Visible { get; set; } = true;

        internal virtual void Draw(Graphics graphics, RectangleF bounds, object row, int page, int pages)
        {
        }
    }

    public class XRLabel : XRControl
    {
        public static readonly Font DefaultFont = new Font("Arial", 8f);

        public string Text { get; set; }
        /// <summary>Field of the row the label prints, a property path such as "SwimmerEntered.swimmerClub".</summary>
        public string DataField { get; set; }
        public string TextFormatString { get; set; }
        public Font Font { get; set; } = DefaultFont;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;

        protected internal virtual string GetText(object row, int page, int pages)
        {
            object value = DataField == null ? Text : XtraReportBase.GetValue(row, DataField);
            if (value == null)
                return string.Empty;
            return TextFormatString == null ? value.ToString() : string.Format(TextFormatString, value);
        }

        internal override void Draw(Graphics graphics, RectangleF bounds, object row, int page, int pages)
        {
            string text = GetText(row, page, pages);
            bounds.Inflate(-2, 0);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Alignment = Alignment;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                // A text that fits is not clipped, so no stroke reaching past the last letter is cut off.
                if (graphics.MeasureString(text, Font).Width <= bounds.Width)
                    format.FormatFlags |= StringFormatFlags.NoClip;
                graphics.DrawString(text, Font, Brushes.Black, bounds, format);
            }
        }
    }

    /// <summary>Prints "page / pages" through TextFormatString.</summary>
    public class XRPageInfo : XRLabel
    {
        public XRPageInfo()
        {
            TextFormatString = "{0} / {1}";
        }

        protected internal override string GetText(object row, int page, int pages)
        {
            return string.Format(TextFormatString, page, pages);
        }
    }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Draw(Graphics graphics, RectangleF bounds, object row, int page, int pages)
        {
            Image image = ImageSource == null ? null : ImageSource.Image;
            if (image == null)
                return;
            if (Sizing == ImageSizeMode.ZoomImage)
            {
                float zoom = Math.Min(bounds.Width / image.Width, bounds.Height / image.Height);
                SizeF size = new SizeF(image.Width * zoom, image.Height * zoom);
                bounds = new RectangleF(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
            }
            graphics.DrawImage(image, bounds);
        }
    }
}
