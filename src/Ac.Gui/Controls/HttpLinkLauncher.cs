/*
 * Opens a URL by handing it to the operating system shell. UseShellExecute makes Process.Start
 * pass the link to its default program instead of trying to run it as an executable.
 */
using System.Diagnostics;

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        public static void OpenLink(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
