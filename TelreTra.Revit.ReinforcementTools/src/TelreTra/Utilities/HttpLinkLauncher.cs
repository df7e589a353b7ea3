using System.Diagnostics;

namespace TelreTra.Utilities
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link in the user's browser.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
