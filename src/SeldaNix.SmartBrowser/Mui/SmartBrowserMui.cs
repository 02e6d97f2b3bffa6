/*
 * Forwards localization lookups to a shared helper, tagging each string lookup with this assembly.
 */
using System.Runtime.CompilerServices;

namespace SeldaNix.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly reporting this assembly; if inlined into a caller
        /// elsewhere, it could report that caller's assembly instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") => Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);

            public static void SetControlsText(System.Windows.Forms.Control container) => Ac.Mui.Localization.SetControlsText(container);
    }

        public class SmartBrowserMuiHack
        {
        }
}
