using System.Net;
using System.Net.Cache;

namespace SyneLin.AppActions.AutoUpdate
{
    public static class csWebCacheManager
    {
        /// <summary>
        /// Web pages and files are fetched from their server again from now on, not from a
        /// cached copy, so the news page is the current one.
        /// </summary>
        public static void ClearCache()
        {
            WebRequest.DefaultCachePolicy = new RequestCachePolicy(RequestCacheLevel.Reload);
        }
    }
}
