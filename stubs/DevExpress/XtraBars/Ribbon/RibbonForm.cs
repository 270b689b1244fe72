// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): not served here and not runnable on Mono.
// A ribbon form is an XtraForm that knows its ribbon and status bar; both are ordinary docked child controls.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public Color ActiveGlowColor { get; set; }
        public Color InactiveGlowColor { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
