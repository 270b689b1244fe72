/*
 * Shows a DevExpress splash image with a busy cursor while longer tasks run, and removes both
 * again. loadSplashScreen picks an image and a splash implementation for the requested screen
 * type. Hide resets the cursor and hides the image. Both methods discard any exception.
 */
using DevExpress.XtraSplashScreen;
using SyneLin.Reports;
using SyneLin.ViewModel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.AppActions.Common
{
    public static class csScreenLoadManager
    {
        public enum SCREEN_TYPE
        {
            loading,
            report,
            settings,
            app,
            results,
            updating,
            wait
        }

        /// <summary>
        /// Builds the path by plain concatenation of the application base folder and the
        /// SPLASH_IMAGE setting, so the setting must be relative to that folder. A missing or
        /// unreadable file makes the Bitmap constructor throw.
        /// </summary>
        public static Image GetImage()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + Properties.Settings.Default.SPLASH_IMAGE;

            return new Bitmap(path);
        }

        public static void loadSplashScreen(int splashScreen)
        {
            try
            {
                // Only the app type (3) uses the configured splash file, drawn by the painter
                // implementation. Every other value, including unknown ones, first loads the
                // generic loading image.
                Image imageScreenLoader = (splashScreen != (int)SCREEN_TYPE.app) ? csAppManager.GetLoadingImage() : GetImage();
                switch (splashScreen)
                {
                    case (int)SCREEN_TYPE.loading: SplashScreenManager.ShowImage(imageScreenLoader, true, true, csSplashScreenImplementer.SplashImageLoading.Loader); break;
                    case (int)SCREEN_TYPE.report: SplashScreenManager.ShowImage(imageScreenLoader, true, true, csSplashScreenImplementer.SplashImageReport.Loader); break;
                    case (int)SCREEN_TYPE.settings: SplashScreenManager.ShowImage(imageScreenLoader, true, true, csSplashScreenImplementer.SplashImageSettings.Loader); break;
                    case (int)SCREEN_TYPE.updating: SplashScreenManager.ShowImage(imageScreenLoader, true, true, csSplashScreenImplementer.SplashImageUpdating.Loader); break;
                    case (int)SCREEN_TYPE.app: SplashScreenManager.ShowImage(imageScreenLoader, true, true, csSplashScreenImplementer.SplashImagePainter.Painter); break;
                    case (int)SCREEN_TYPE.results: SplashScreenManager.ShowImage(imageScreenLoader, true, true, csSplashScreenImplementer.SplashImageResults.Loader); break;
                    case (int)SCREEN_TYPE.wait: SplashScreenManager.ShowImage(imageScreenLoader, true, true, csSplashScreenImplementer.SplashImageWait.Loader); break;
                    // An unknown value such as 7 shows nothing, yet the cursor below is still
                    // switched to AppStarting.
                    default:
                        break;
                }
                // Set only after the image is shown. If getting or showing the image throws, the
                // catch skips this line and the cursor stays as it was.
                Cursor.Current = Cursors.AppStarting;
            }
            catch (Exception)
            {

            }
        }

        public static void Hide()
        {
            try
            {
                // The cursor is restored first, so it returns to Default even if hiding the image
                // throws.
                Cursor.Current = Cursors.Default;
                SplashScreenManager.HideImage();
            }
            catch (Exception)
            {

            }
        }
    }
}
