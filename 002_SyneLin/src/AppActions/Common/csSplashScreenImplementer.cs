/*
 * Draws one line of white text onto DevExpress splash screen images. Each nested painter class
 * keeps one shared instance in a static property, which its static constructor fills. Each painter
 * also owns a ViewInfo, created on first use, that supplies the font, the brush and the text
 * position. When Draw is called with the image bounds, the painter asks its ViewInfo for a point
 * near the bottom-right corner. It then draws either a translated status message or the assembly
 * version text at that point. The painters share no state, since each builds its own ViewInfo,
 * font and brush.
 */
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using DevExpress.XtraSplashScreen;
using SyneLin.TranslateResources;

namespace SyneLin.AppActions.Common {
    public class csSplashScreenImplementer {
        public String Stage { get; set; }

        /// <summary>
        /// Draws the version text rather than a status message, 120 pixels above the bottom edge
        /// instead of the 60 the other painters use.
        /// </summary>
        public class SplashImagePainter : ICustomImagePainter {
            /// <summary>
            /// The runtime runs a static constructor once, before the first access to Painter, so
            /// Painter is set before any caller can read it.
            /// </summary>
            static SplashImagePainter() {
                SplashImagePainter.Painter = new SplashImagePainter();
            }
            /// <summary>
            /// Being protected, the constructor stops outside code from creating further instances,
            /// so callers go through Painter.
            /// </summary>
            protected SplashImagePainter() { }
            public static SplashImagePainter Painter { get; private set; }

            private ViewInfo info;
            /// <summary>
            /// Created on first read and reused by every later Draw, so the font and brush are
            /// built only once for this painter.
            /// </summary>
            public ViewInfo ViewInfo {
                get {
                    if(info == null) {
                        info = new ViewInfo();
                    }
                    return info;
                }
            }

            public void Draw(GraphicsCache cache, Rectangle bounds) {
                // The point is the top-left corner for DrawString, worked out by measuring this
                // same Text, so the drawn string is centered 150 pixels left of the right edge.
                PointF progressLabelPoint = this.ViewInfo.CalcProgressLabelPoint(cache, bounds);
                cache.Graphics.DrawString(ViewInfo.Text, this.ViewInfo.ProgressLabelFont, this.ViewInfo.Brush, progressLabelPoint);
            }
        }

        /// <summary>
        /// Draws the translated reports message, placed by CalcProgressLabelPointReport, which
        /// measures that same string.
        /// </summary>
        public class SplashImageReport : ICustomImagePainter {
            static SplashImageReport() {
                SplashImageReport.Loader = new SplashImageReport();
            }
            protected SplashImageReport() { }
            public static SplashImageReport Loader { get; private set; }

            private ViewInfo info;
            public ViewInfo ViewInfo {
                get {
                    if(info == null) {
                        info = new ViewInfo();
                    }
                    return info;
                }
            }

            public void Draw(GraphicsCache cache, Rectangle bounds) {
                PointF progressLabelPoint = this.ViewInfo.CalcProgressLabelPointReport(cache, bounds);
                cache.Graphics.DrawString(Strings.REPORTS_Opening, this.ViewInfo.ProgressLabelFont, this.ViewInfo.Brush, progressLabelPoint);
            }
        }
        /// <summary>
        /// The position comes from CalcProgressLabelPointReport, which measures
        /// Strings.REPORTS_Opening rather than the results message drawn here.
        /// </summary>
        public class SplashImageResults : ICustomImagePainter {
            static SplashImageResults() {
                SplashImageResults.Loader = new SplashImageResults();
            }
            protected SplashImageResults() { }
            public static SplashImageResults Loader { get; private set; }

            private ViewInfo info;
            public ViewInfo ViewInfo {
                get {
                    if (info == null) {
                        info = new ViewInfo();
                    }
                    return info;
                }
            }

            public void Draw(GraphicsCache cache, Rectangle bounds) {
                PointF progressLabelPoint = this.ViewInfo.CalcProgressLabelPointReport(cache, bounds);
                cache.Graphics.DrawString(Strings.OMEGA_ProcessResults , this.ViewInfo.ProgressLabelFont, this.ViewInfo.Brush, progressLabelPoint);
            }
        }
        /// <summary>
        /// Placed by CalcProgressLabelPointReport, so the width used for centering is that of
        /// Strings.REPORTS_Opening, not of the wait message.
        /// </summary>
        public class SplashImageWait : ICustomImagePainter {
            static SplashImageWait() {
                SplashImageWait.Loader = new SplashImageWait();
            }
            protected SplashImageWait() { }
            public static SplashImageWait Loader { get; private set; }

            private ViewInfo info;
            public ViewInfo ViewInfo {
                get {
                    if (info == null) {
                        info = new ViewInfo();
                    }
                    return info;
                }
            }

            public void Draw(GraphicsCache cache, Rectangle bounds) {
                PointF progressLabelPoint = this.ViewInfo.CalcProgressLabelPointReport(cache, bounds);
                cache.Graphics.DrawString(Strings.APPLICATION_Wait, this.ViewInfo.ProgressLabelFont, this.ViewInfo.Brush, progressLabelPoint);
            }
        }
        /// <summary>
        /// Like the other report-style painters, this one takes its position from the width of
        /// Strings.REPORTS_Opening and draws Strings.SPLASH_Updating there.
        /// </summary>
        public class SplashImageUpdating : ICustomImagePainter {
            static SplashImageUpdating() {
                SplashImageUpdating.Loader = new SplashImageUpdating();
            }
            protected SplashImageUpdating() { }
            public static SplashImageUpdating Loader { get; private set; }

            private ViewInfo info;
            public ViewInfo ViewInfo {
                get {
                    if (info == null) {
                        info = new ViewInfo();
                    }
                    return info;
                }
            }

            public void Draw(GraphicsCache cache, Rectangle bounds) {
                PointF progressLabelPoint = this.ViewInfo.CalcProgressLabelPointReport(cache, bounds);
                cache.Graphics.DrawString(Strings.SPLASH_Updating, this.ViewInfo.ProgressLabelFont, this.ViewInfo.Brush, progressLabelPoint);
            }
        }
        /// <summary>
        /// Draws Strings.SPLASH_TimingSettings at the point computed from the width of
        /// Strings.REPORTS_Opening.
        /// </summary>
        public class SplashImageSettings : ICustomImagePainter {
            static SplashImageSettings() {
                SplashImageSettings.Loader = new SplashImageSettings();
            }
            protected SplashImageSettings() { }
            public static SplashImageSettings Loader { get; private set; }

            private ViewInfo info;
            public ViewInfo ViewInfo {
                get {
                    if (info == null) {
                        info = new ViewInfo();
                    }
                    return info;
                }
            }

            public void Draw(GraphicsCache cache, Rectangle bounds) {
                PointF progressLabelPoint = this.ViewInfo.CalcProgressLabelPointReport(cache, bounds);
                cache.Graphics.DrawString(Strings.SPLASH_TimingSettings, this.ViewInfo.ProgressLabelFont, this.ViewInfo.Brush, progressLabelPoint);
            }
        }

        /// <summary>
        /// Uses CalcProgressLabelPointMini, which measures Strings.APPLICATION_Loading, the same
        /// text this painter draws.
        /// </summary>
        public class SplashImageLoading : ICustomImagePainter {
            static SplashImageLoading() {
                SplashImageLoading.Loader = new SplashImageLoading();
            }
            protected SplashImageLoading() { }
            public static SplashImageLoading Loader { get; private set; }

            private ViewInfo info;
            public ViewInfo ViewInfo {
                get {
                    if(info == null) {
                        info = new ViewInfo();
                    }
                    return info;
                }
            }

            public void Draw(GraphicsCache cache, Rectangle bounds) {
                PointF progressLabelPoint = this.ViewInfo.CalcProgressLabelPointMini(cache, bounds);
                cache.Graphics.DrawString(SyneLin.TranslateResources.Strings.APPLICATION_Loading, this.ViewInfo.ProgressLabelFont, this.ViewInfo.Brush, progressLabelPoint);
            }
        }
        /// <summary>
        /// Each painter holds its own ViewInfo, which creates its font and brush on first use and
        /// computes where a label goes inside the given bounds.
        /// </summary>
        public class ViewInfo {
            private Font progressFont;
            private Brush brush;

            public ViewInfo() {
                Counter = 1;
                Stage = String.Empty;
            }

            public int Counter { get; set; }
            public String Stage { get; set; }
            public PointF CalcProgressLabelPointMini(GraphicsCache cache, Rectangle bounds) {
                Size textSize = TextUtils.GetStringSize(cache.Graphics, Strings.APPLICATION_Loading, this.ProgressLabelFont);
                // Integer arithmetic puts the text's center 150 px from the right edge, for
                // example width 600 and text width 101 gives 600 - 150 - 50 = 400, where 101 / 2
                // truncates to 50. With height 400 the point is (400, 340), and the return
                // converts it to PointF.
                return (Point)new Point(bounds.Width - 150 - textSize.Width / 2, bounds.Height - 60);
            }
            public PointF CalcProgressLabelPointReport(GraphicsCache cache, Rectangle bounds) {
                Size textSize = TextUtils.GetStringSize(cache.Graphics, Strings.REPORTS_Opening, this.ProgressLabelFont);
                // Same formula as CalcProgressLabelPointMini, but it measures the reports string,
                // so the x value changes with that translation's width.
                return (Point)new Point(bounds.Width - 150 - textSize.Width / 2, bounds.Height - 60);
            }
            public PointF CalcProgressLabelPoint(GraphicsCache cache, Rectangle bounds) {
                Size textSize = TextUtils.GetStringSize(cache.Graphics, this.Text, this.ProgressLabelFont);
                // Measures Text and sits 120 px above the bottom, so with height 400 the point's y
                // is 280, 60 px higher than the other labels.
                return (Point)new Point(bounds.Width - 150 - textSize.Width / 2, bounds.Height - 120);
            }

            public Font ProgressLabelFont {
                get {
                    if(progressFont == null) {
                        // A 12-point font, built once per ViewInfo and then returned on every
                        // later call.
                        progressFont = new Font("Century Gothic", 12);
                    }
                    return progressFont;
                }
            }
            public Brush Brush {
                get {
                    if(brush == null) {
                        // A solid white brush, created once and then reused for every Draw that
                        // goes through this ViewInfo.
                        brush = new SolidBrush(Color.White);
                    }
                    return brush;
                }
            }
            public string Text {
                get { return string.Format("Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build.ToString() + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.MinorRevision.ToString()); }
            }
        }

    }
}
