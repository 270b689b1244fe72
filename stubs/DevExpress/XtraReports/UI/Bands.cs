// Stand-in for DevExpress (DevExpress.XtraReports.UI): not served here and not runnable on Mono.
// Bands hold the report controls. A report (XtraReportBase) prints its detail band once per row of its data and, after
// each row, the detail reports of the lists that row holds (found by DataMember); a nested list prints its report
// header before its rows and its report footer after them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    public class Band
    {
        private float heightF;

        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; } = Color.Empty;
        public List<XRControl> Controls { get; } = new List<XRControl>();

        /// <summary>Without a set height the band is as high as its controls reach.</summary>
        public float HeightF
        {
            get { return heightF > 0 ? heightF : Controls.Select(c => c.LocationFloat.Y + c.SizeF.Height).DefaultIfEmpty(0).Max(); }
            set { heightF = value; }
        }

        public XRLabel AddText(string text, float x, float width, bool bold = false)
        {
            return AddLabel(new XRLabel { Text = text }, x, width, bold);
        }

        public XRLabel AddField(string dataField, float x, float width, string format = null, bool bold = false)
        {
            return AddLabel(new XRLabel { DataField = dataField, TextFormatString = format }, x, width, bold);
        }

        private XRLabel AddLabel(XRLabel label, float x, float width, bool bold)
        {
            label.LocationFloat = new PointFloat(x, 0);
            label.SizeF = new SizeF(width, 18);
            if (bold)
                label.Font = new Font(XRLabel.DefaultFont, FontStyle.Bold);
            Controls.Add(label);
            return label;
        }

        internal void Draw(Graphics graphics, RectangleF area, object row, int page, int pages)
        {
            if (!BackColor.IsEmpty)
                using (Brush brush = new SolidBrush(BackColor))
                    graphics.FillRectangle(brush, area);
            foreach (XRControl control in Controls.Where(c => c.Visible))
                control.Draw(graphics, new RectangleF(area.X + control.LocationFloat.X, area.Y + control.LocationFloat.Y, control.SizeF.Width, control.SizeF.Height), row, page, pages);
        }
    }

    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class XtraReportBase : Band
    {
        public List<Band> Bands { get; } = new List<Band>();
        /// <summary>The list printed: a property path of the parent row (of the data source for a report).</summary>
        public string DataMember { get; set; }
        /// <summary>When set, rows whose field is false, zero, or an empty text or list are left out.</summary>
        public string FilterField { get; set; }
        /// <summary>When above zero, the detail rows are printed side by side in columns of this width.</summary>
        public float ColumnWidth { get; set; }

        public DetailBand Detail { get { return GetBand<DetailBand>(); } }
        public ReportHeaderBand ReportHeader { get { return GetBand<ReportHeaderBand>(); } }
        public ReportFooterBand ReportFooter { get { return GetBand<ReportFooterBand>(); } }

        protected T GetBand<T>() where T : Band, new()
        {
            T band = Bands.OfType<T>().FirstOrDefault();
            if (band == null)
                Bands.Add(band = new T());
            return band;
        }

        /// <summary>Adds a detail report printing, after each row, the list that row holds in dataMember.</summary>
        public DetailReportBand AddList(string dataMember)
        {
            DetailReportBand list = new DetailReportBand { DataMember = dataMember };
            Bands.Add(list);
            return list;
        }

        /// <summary>Adds a column: its caption in the report header, the field in the detail band.</summary>
        public XRLabel AddColumn(string caption, string dataField, float x, float width, string format = null, StringAlignment alignment = StringAlignment.Near)
        {
            ReportHeader.AddText(caption, x, width, true).Alignment = alignment;
            XRLabel field = Detail.AddField(dataField, x, width, format);
            field.Alignment = alignment;
            return field;
        }

        public static object GetValue(object row, string path)
        {
            foreach (string name in path.Split('.'))
            {
                if (row == null)
                    return null;
                PropertyInfo property = row.GetType().GetProperty(name);
                FieldInfo field = property == null ? row.GetType().GetField(name) : null;
                row = property != null ? property.GetValue(row, null) : field != null ? field.GetValue(row) : null;
            }
            return row;
        }

        internal IEnumerable<object> GetRows(object data)
        {
            object value = string.IsNullOrEmpty(DataMember) ? data : GetValue(data, DataMember);
            IEnumerable rows = value is string || !(value is IEnumerable) ? new[] { value } : (IEnumerable)value;
            return rows.Cast<object>().Where(row => row != null && (FilterField == null || IsSet(GetValue(row, FilterField))));
        }

        private static bool IsSet(object value)
        {
            if (value is bool)
                return (bool)value;
            if (value is string)
                return ((string)value).Length > 0;
            if (value is int)
                return (int)value != 0;
            if (value is ICollection)
                return ((ICollection)value).Count > 0;
            return value != null;
        }

        /// <summary>Lays out the report header, each row with its detail and nested lists, and the report footer.</summary>
        internal void Layout(object parentRow, object data, float width, List<ReportLine> lines)
        {
            Band header = Bands.OfType<ReportHeaderBand>().FirstOrDefault(), footer = Bands.OfType<ReportFooterBand>().FirstOrDefault();
            Band detail = Bands.OfType<DetailBand>().FirstOrDefault();
            List<DetailReportBand> lists = Bands.OfType<DetailReportBand>().Where(b => b.Visible).ToList();
            List<object> rows = GetRows(data).ToList();
            if (rows.Count == 0 && this is DetailReportBand)
                return;
            ReportLine.Add(lines, header, parentRow, true);
            ReportLine across = null;
            foreach (object row in rows)
            {
                if (ColumnWidth > 0 && detail != null)
                {
                    if (across == null || (across.Items.Count + 1) * ColumnWidth > width)
                        lines.Add(across = new ReportLine());
                    across.Items.Add(new ReportItem { Band = detail, Row = row, X = across.Items.Count * ColumnWidth, Width = ColumnWidth });
                    continue;
                }
                ReportLine line = ReportLine.Add(lines, detail, row, false);
                int count = lines.Count;
                foreach (DetailReportBand list in lists)
                    list.Layout(row, row, width, lines);
                if (line != null)
                    line.KeepWithNext = lines.Count > count;
            }
            ReportLine.Add(lines, footer, parentRow, false);
        }
    }

    public class DetailReportBand : XtraReportBase { }

    internal class ReportItem
    {
        public Band Band;
        public object Row;
        public float X;
        /// <summary>Zero for the whole width of the page.</summary>
        public float Width;
    }

    /// <summary>One printed line of the report: one band, or several side by side.</summary>
    internal class ReportLine
    {
        public List<ReportItem> Items = new List<ReportItem>();
        /// <summary>A heading line goes to the next page with the line that follows it.</summary>
        public bool KeepWithNext;

        public float Height { get { return Items.Max(i => i.Band.HeightF); } }

        public static ReportLine Add(List<ReportLine> lines, Band band, object row, bool keepWithNext)
        {
            if (band == null || !band.Visible || band.HeightF <= 0)
                return null;
            ReportLine line = new ReportLine { KeepWithNext = keepWithNext, Items = { new ReportItem { Band = band, Row = row } } };
            lines.Add(line);
            return line;
        }
    }
}
