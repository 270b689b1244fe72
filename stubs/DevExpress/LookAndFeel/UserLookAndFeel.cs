// Stand-in for DevExpress (DevExpress.LookAndFeel): not served here and not runnable on Mono.
// It keeps the chosen skin name; it paints nothing. Of a skin it applies only the text and background colours
// of a dark skin (one whose name says "Dark"), so that text stays readable on the dark forms designed for it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }

        public bool UseDefaultLookAndFeel { get; set; } = true;

        // Gives a new form or user control the colours of the default skin.
        public static void ApplySkinColors(Control control)
        {
            string skin = Default.SkinName;
            if (skin == null || skin.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) < 0)
                return;
            control.ForeColor = Color.White;
            control.BackColor = Color.FromArgb(51, 51, 51);
        }
    }
}
