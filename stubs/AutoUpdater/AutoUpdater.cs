// Stand-in for AutoUpdater.NET (namespace AutoUpdaterDotNET), which is not served here for net48.
// Start reads the update feed, an XML <item> with <version>, <url>, <changelog> and <mandatory>,
// from a URL or a file, and reports whether its version is newer than the installed one. It
// downloads and installs nothing.
using System;
using System.Net;
using System.Reflection;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

    public static class AutoUpdater
    {
        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        public static void Start(string appCast, Assembly myAssembly = null)
        {
            UpdateInfoEventArgs args = new UpdateInfoEventArgs();
            try
            {
                args.InstalledVersion = (myAssembly ?? Assembly.GetEntryAssembly()).GetName().Version;
                XmlDocument feed = new XmlDocument();
                using (WebClient client = new WebClient())
                    feed.LoadXml(client.DownloadString(appCast));
                XmlElement item = feed.DocumentElement;
                args.CurrentVersion = item["version"].InnerText.Trim();
                args.DownloadURL = item["url"]?.InnerText.Trim();
                args.ChangelogURL = item["changelog"]?.InnerText.Trim();
                args.Mandatory = item["mandatory"] != null && bool.Parse(item["mandatory"].InnerText.Trim());
            }
            catch (Exception ex)
            {
                args.Error = ex;
            }
            CheckForUpdateEvent?.Invoke(args);
        }
    }

    public class UpdateInfoEventArgs : EventArgs
    {
        public string CurrentVersion { get; set; }
        public Version InstalledVersion { get; set; }
        public string DownloadURL { get; set; }
        public string ChangelogURL { get; set; }
        public bool Mandatory { get; set; }
        public Exception Error { get; set; }

        public bool IsUpdateAvailable
        {
            get { return Error == null && new Version(CurrentVersion) > InstalledVersion; }
        }
    }
}
