// Stand-in for DevExpress (DevExpress.XtraPrinting): not served here and not runnable on Mono.
// PrintTool shows a System.Drawing.Printing document in Windows Forms' print preview; its print button is Windows
// Forms' own (Mono's does not print). Mono can neither preview nor print a document without a printer queue (CUPS):
// its preview control is then given the pages drawn on bitmaps.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode
    {
        StretchImage,
        ZoomImage
    }

    public class PrintTool
    {
        private readonly PrintDocument document;

        protected PrintTool(PrintDocument document)
        {
            this.document = document;
        }

        public void ShowPreviewDialog()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                FieldInfo pages = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.Instance | BindingFlags.NonPublic);
                if (pages != null && document is PageDocument && !document.PrinterSettings.IsValid)
                {
                    pages.SetValue(dialog.PrintPreviewControl, ((PageDocument)document).DrawPages());
                    // Closing, the preview drops its pages and would print them again for the last paint.
                    dialog.FormClosing += (sender, e) => dialog.Document = null;
                }
                dialog.UseAntiAlias = true;
                dialog.PrintPreviewControl.Zoom = 1;
                dialog.Bounds = Screen.PrimaryScreen.WorkingArea;
                dialog.WindowState = FormWindowState.Maximized;
                dialog.ShowDialog();
            }
        }
    }

    /// <summary>A document of A4 pages that can also be drawn on bitmaps, without a printer.</summary>
    internal class PageDocument : PrintDocument
    {
        private readonly Size paper;
        private readonly int margin;

        public PageDocument(bool landscape, int margin)
        {
            paper = landscape ? new Size(1169, 827) : new Size(827, 1169);
            this.margin = margin;
            DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            DefaultPageSettings.Landscape = landscape;
            DefaultPageSettings.Margins = new Margins(margin, margin, margin, margin);
        }

        public PreviewPageInfo[] DrawPages()
        {
            List<PreviewPageInfo> pages = new List<PreviewPageInfo>();
            OnBeginPrint(new PrintEventArgs());
            PrintPageEventArgs e;
            do
            {
                // One pixel for each hundredth of an inch, the unit the pages are laid out in.
                Bitmap page = new Bitmap(paper.Width, paper.Height);
                page.SetResolution(100, 100);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    graphics.PageUnit = GraphicsUnit.Pixel;
                    e = new PrintPageEventArgs(graphics, new Rectangle(margin, margin, paper.Width - 2 * margin, paper.Height - 2 * margin), new Rectangle(Point.Empty, paper), DefaultPageSettings);
                    OnPrintPage(e);
                }
                pages.Add(new PreviewPageInfo(page, paper));
            }
            while (e.HasMorePages && !e.Cancel);
            OnEndPrint(new PrintEventArgs());
            return pages.ToArray();
        }
    }
}
