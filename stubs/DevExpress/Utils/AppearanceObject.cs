// Stand-in for DevExpress (DevExpress.Utils): not served here and not runnable on Mono.
// An appearance keeps colours, font and alignment; its owner applies what Windows Forms can when Changed fires
// (the event args name the member that changed).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;

        public TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged("TextOptions"); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.OnChanged("TextOptions"); } }
    }

    public class AppearanceObject
    {
        private Color backColor, backColor2, borderColor, foreColor;
        private Font font;
        private int fontSizeDelta;
        private Image image;

        public AppearanceObject() { TextOptions = new TextOptions(this); }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        /// <summary>
        /// Setting a colour or Font here leaves Options (UseBackColor, UseForeColor, UseFont and
        /// the rest) as they are, unlike DevExpress, where such a setter turns the matching Use
        /// option on; BarItem.UpdateLink reads UseBackColor, so a caller has to set that option as
        /// well.
        /// </summary>
        public Color BackColor { get { return backColor; } set { if (backColor != value) { backColor = value; OnChanged(); } } }
        public Color BackColor2 { get { return backColor2; } set { if (backColor2 != value) { backColor2 = value; OnChanged(); } } }
        public Color BorderColor { get { return borderColor; } set { if (borderColor != value) { borderColor = value; OnChanged(); } } }
        public Color ForeColor { get { return foreColor; } set { if (foreColor != value) { foreColor = value; OnChanged(); } } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { if (!Equals(font, value)) { font = value; OnChanged(); } } }
        public int FontSizeDelta { get { return fontSizeDelta; } set { if (fontSizeDelta != value) { fontSizeDelta = value; OnChanged("Font"); } } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }

        internal void OnChanged([CallerMemberName] string member = null) { Changed?.Invoke(this, new PropertyChangedEventArgs(member)); }

        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = ToStringAlignment((int)TextOptions.HAlignment);
            format.LineAlignment = ToStringAlignment((int)TextOptions.VAlignment);
            return format;
        }

        private static StringAlignment ToStringAlignment(int value)
        {
            return value == 2 ? StringAlignment.Center : value == 3 ? StringAlignment.Far : StringAlignment.Near;
        }

        public ContentAlignment GetContentAlignment()
        {
            int h = (int)TextOptions.HAlignment, v = (int)TextOptions.VAlignment;
            int column = h == 2 ? 1 : h == 3 ? 2 : 0;
            int row = v == 1 ? 0 : v == 3 ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + column));
        }

        // Puts the kept colours and font on a Windows Forms control; what the control can't show is kept only.
        // With the args of a Changed event, only the member that changed is put on.
        public void ApplyTo(Control control, EventArgs change = null)
        {
            string member = (change as PropertyChangedEventArgs)?.PropertyName;
            if (member == null || member == "BackColor")
                if (!backColor.IsEmpty && control.BackColor != backColor)
                    try { control.BackColor = backColor; } catch (ArgumentException) { } // e.g. Transparent on a text box
            if (member == null || member == "ForeColor")
                if (!foreColor.IsEmpty && control.ForeColor != foreColor)
                    control.ForeColor = foreColor;
            if (member != null && member != "Font")
                return;
            Font target = font ?? (fontSizeDelta != 0 ? control.Parent?.Font ?? Control.DefaultFont : null);
            if (target != null)
            {
                if (fontSizeDelta != 0)
                    target = new Font(target.FontFamily, Math.Max(1f, target.Size + fontSizeDelta), target.Style);
                if (!target.Equals(control.Font))
                    control.Font = target;
            }
        }
    }
}

namespace DevExpress.Utils
{
    public enum GroupStyle { Default, Standard, Light, Title, Card, Group, UltraFlat }
}
