// Stand-in for DevExpress (DevExpress.XtraSplashScreen): not served here and not runnable on Mono.
// ShowImage shows a borderless form with the image, over which the painter draws; HideImage closes it.
// It runs on the calling thread and repaints whenever that thread handles its messages.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraSplashScreen
{
    public interface ICustomImagePainter
    {
        void Draw(GraphicsCache cache, Rectangle bounds);
    }

    public interface IOverlaySplashScreenHandle
    {
        void Close();
    }

    public static class SplashScreenManager
    {
        private static Form imageForm;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, so the form appears and closes at
        /// once, unlike DevExpress, which fades the image in and out when they are true.
        /// </summary>
        public static void ShowImage(Image image, bool useFadeIn, bool useFadeOut, ICustomImagePainter painter)
        {
            HideImage();
            ImageForm form = new ImageForm(image, painter);
            imageForm = form;
            form.Show();
            form.Refresh();
        }

        public static void HideImage()
        {
            Form form = imageForm;
            imageForm = null;
            if (form == null || form.IsDisposed)
                return;
            if (form.InvokeRequired)
                form.BeginInvoke(new MethodInvoker(form.Close));
            else
                form.Close();
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle)
        {
            handle?.Close();
        }

        private class ImageForm : Form
        {
            private readonly Image image;
            private readonly ICustomImagePainter painter;

            public ImageForm(Image image, ICustomImagePainter painter)
            {
                this.image = image;
                this.painter = painter;
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.CenterScreen;
                ShowInTaskbar = false;
                TopMost = true;
                ClientSize = image?.Size ?? new Size(400, 300);
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (image != null)
                    e.Graphics.DrawImage(image, ClientRectangle);
                painter?.Draw(new GraphicsCache(e.Graphics), ClientRectangle);
                base.OnPaint(e);
            }
        }
    }
}
