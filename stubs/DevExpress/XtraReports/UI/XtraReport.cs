// Stand-in for DevExpress (DevExpress.XtraReports.UI): not served here and not runnable on Mono.
// A plain report renderer: the report lays out its bands from its DataSource on A4 pages of a
// System.Drawing.Printing document (page header, the lines of data, page footer); ReportPrintTool previews it.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

// The tests read the text a report lays out, which a printed page no longer holds.
[assembly: InternalsVisibleTo("SyneLin.Tests")]

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase
    {
        private const int PageMargin = 50;

        public object DataSource { get; set; }
        public bool Landscape { get; set; }

        private PageHeaderBand PageHeader { get { return GetBand<PageHeaderBand>(); } }
        private PageFooterBand PageFooter { get { return GetBand<PageFooterBand>(); } }

        /// <summary>Printable width of the A4 page in hundredths of an inch.</summary>
        public float PageWidthF { get { return (Landscape ? 1169 : 827) - 2 * PageMargin; } }

        private float PageHeightF { get { return (Landscape ? 827 : 1169) - 2 * PageMargin; } }

        /// <summary>Page header: a logo on each side and three centred lines of text.</summary>
        public void SetPageHeader(string title, string subtitle, string caption, ImageSource left, ImageSource right)
        {
            PageHeader.Controls.Clear();
            AddPicture(PageHeader, left, 0, 0, 120, 70);
            AddPicture(PageHeader, right, PageWidthF - 120, 0, 120, 70);
            AddTitle(title, 0, 13f);
            AddTitle(subtitle, 22, 9f);
            AddTitle(caption, 42, 12f);
            PageHeader.HeightF = 85;
        }

        /// <summary>Page footer: the footer logo in the middle, the program's mark on the left, the page number on the right.</summary>
        public void SetPageFooter(ImageSource footer, XRPictureBox mark)
        {
            PageFooter.Controls.Clear();
            AddPicture(PageFooter, footer, PageWidthF / 2 - 200, 5, 400, 45);
            if (mark != null)
                AddPicture(PageFooter, mark.ImageSource, 0, 5, 60, 45).Visible = mark.Visible;
            PageFooter.Controls.Add(new XRPageInfo { LocationFloat = new PointFloat(PageWidthF - 100, 30), SizeF = new SizeF(100, 18), Alignment = StringAlignment.Far });
            PageFooter.HeightF = 50;
        }

        private static XRPictureBox AddPicture(Band band, ImageSource image, float x, float y, float width, float height)
        {
            XRPictureBox picture = new XRPictureBox { ImageSource = image, Sizing = ImageSizeMode.ZoomImage, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, height) };
            band.Controls.Add(picture);
            return picture;
        }

        private void AddTitle(string text, float y, float size)
        {
            PageHeader.Controls.Add(new XRLabel { Text = text, Font = new Font(XRLabel.DefaultFont.FontFamily, size, FontStyle.Bold), LocationFloat = new PointFloat(130, y), SizeF = new SizeF(PageWidthF - 260, size * 2), Alignment = StringAlignment.Center });
        }

        /// <summary>Splits the lines of the report into pages; a heading is not left alone at the foot of a page.</summary>
        private List<List<ReportLine>> Paginate()
        {
            List<ReportLine> lines = new List<ReportLine>();
            Layout(null, DataSource, PageWidthF, lines);
            float available = PageHeightF - PageHeader.HeightF - PageFooter.HeightF, y = 0;
            List<List<ReportLine>> pages = new List<List<ReportLine>> { new List<ReportLine>() };
            for (int i = 0; i < lines.Count; i++)
            {
                float need = 0;
                for (int j = i; j < lines.Count; j++)
                {
                    need += lines[j].Height;
                    if (!lines[j].KeepWithNext)
                        break;
                }
                if (y > 0 && y + need > available)
                {
                    pages.Add(new List<ReportLine>());
                    y = 0;
                }
                pages[pages.Count - 1].Add(lines[i]);
                y += lines[i].Height;
            }
            return pages;
        }

        private void PrintPage(Graphics graphics, Rectangle bounds, List<ReportLine> lines, int page, int pages)
        {
            PageHeader.Draw(graphics, new RectangleF(bounds.Left, bounds.Top, bounds.Width, PageHeader.HeightF), null, page, pages);
            float y = bounds.Top + PageHeader.HeightF;
            foreach (ReportLine line in lines)
            {
                foreach (ReportItem item in line.Items)
                    item.Band.Draw(graphics, new RectangleF(bounds.Left + item.X, y, item.Width > 0 ? item.Width : bounds.Width, line.Height), item.Row, page, pages);
                y += line.Height;
            }
            PageFooter.Draw(graphics, new RectangleF(bounds.Left, bounds.Bottom - PageFooter.HeightF, bounds.Width, PageFooter.HeightF), null, page, pages);
        }

        internal PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PageDocument(Landscape, PageMargin) { DocumentName = GetType().Name };
            List<List<ReportLine>> pages = null;
            int page = 0;
            document.BeginPrint += (sender, e) =>
            {
                pages = Paginate();
                page = 0;
            };
            document.PrintPage += (sender, e) =>
            {
                PrintPage(e.Graphics, e.MarginBounds, pages[page], page + 1, pages.Count);
                e.HasMorePages = ++page < pages.Count;
            };
            return document;
        }
    }

    public class ReportPrintTool : PrintTool
    {
        public ReportPrintTool(XtraReport report) : base(report.CreatePrintDocument())
        {
        }
    }
}
