/*
 * Starts the WinForms application: it registers and applies a DevExpress skin, sets the culture
 * from settings, shows a splash screen and runs the main form. Any exception during startup or
 * while the main form runs is shown in an error box. Helpers load the splash image from disk and
 * switch the culture.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.Threading;
using SyneLin.AppActions.Common;
using System.Reflection;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using System.Drawing;
using SyneLin.Properties;

namespace SyneLin
{
    static class Program
    {
        public static SyneLin.ViewModel.csMeetManager MeetManager;

        [STAThread]
        private static void Main()
        {
            // An exception escaping startup or Application.Run lands in the message box below,
            // after which Main returns and the process ends.
            try
            {
                Assembly assembly = typeof(TaltaniaSkins).Assembly;
                // Registering the skin assembly must come before setting SkinName, or the
                // "Taltania Dark" name would not resolve to a registered skin.
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(assembly);
                UserLookAndFeel.Default.SkinName = "Taltania Dark";
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // With init true, the empty language argument is ignored and the culture comes
                // from the APP_LANGUAGE setting.
                SetCultureApp(string.Empty, true);
                BonusSkins.Register();
                csScreenLoadManager.loadSplashScreen(3);
                Application.Run(new frmMeetManagerMain());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The path is the base directory joined directly with the SPLASH_IMAGE setting, so the
        /// setting must be a relative path. The Bitmap constructor throws if the file is missing.
        /// </summary>
        public static System.Drawing.Image GetImage()
        {
            var assembly = typeof(Program).Assembly;
            var resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            return new Bitmap(AppDomain.CurrentDomain.BaseDirectory + Settings.Default.SPLASH_IMAGE);
        }

        /// <summary>
        /// The culture is chosen in order: init uses APP_LANGUAGE, an empty language uses LANG_EN,
        /// and otherwise the given name is used, so "fr-FR" yields fr-FR.
        /// </summary>
        public static void SetCultureApp(string language = "", bool init = false)
        {
            CultureInfo myCulture = init ? new CultureInfo(Settings.Default.APP_LANGUAGE)
                                        : (String.IsNullOrEmpty(language)) ? CultureInfo.CreateSpecificCulture(Settings.Default.LANG_EN) : new CultureInfo(language);

            System.Threading.Thread.CurrentThread.CurrentUICulture = myCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = myCulture;
            // Setting the defaults makes threads created later use the same culture as the current
            // thread.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = myCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = myCulture;
        }

        /// <summary>
        /// Registers the skin assembly whenever an instance is constructed, independently of Main.
        /// </summary>
        public class SkinRegistration : Component
        {
            public SkinRegistration()
            {
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(TaltaniaSkins).Assembly);
            }
        }
    }
}
