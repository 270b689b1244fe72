// Stand-in for DevExpress (DevExpress.Utils.Text): not served here and not runnable on Mono.
using System.Drawing;

namespace DevExpress.Utils.Text
{
    public static class TextUtils
    {
        public static Size GetStringSize(Graphics graphics, string text, Font font)
        {
            return Size.Ceiling(graphics.MeasureString(text ?? string.Empty, font));
        }
    }
}
